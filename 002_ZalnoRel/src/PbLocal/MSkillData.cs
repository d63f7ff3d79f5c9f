/*
 * Holds the data for one skill as a protobuf message and moves it to and from the protobuf wire
 * format. Scalars, strings and nested messages live in private fields behind properties.
 * List-valued fields are RepeatedField instances that callers fill in place through getter-only
 * properties. Reading goes through the static Parser or MergeFrom(CodedInputStream), which
 * dispatches on each wire tag. Writing goes through WriteTo, and CalculateSize must count exactly
 * the bytes it emits; the static codecs below are shared by the read, write and size paths of each
 * list. A scalar or string at its default value is not written, not hashed and not copied by
 * MergeFrom.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace PbLocal {

  /// <summary>
  /// Implementing IMessage&lt;MSkillData&gt; lets Google.Protobuf's MessageParser, JsonFormatter
  /// and CodedOutputStream.WriteMessage handle this type like any other message. The class has no
  /// store for unknown fields, so a tag it does not recognise is skipped during parsing and is
  /// absent when the message is written out again.
  /// </summary>
  public sealed class MSkillData : pb::IMessage<MSkillData> {

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>Field number for the "clipName" field.</summary>
    public const int ClipNameFieldNumber = 2;
    /// <summary>Field number for the "mountClipName" field.</summary>
    public const int MountClipNameFieldNumber = 3;
    /// <summary>Field number for the "castType" field.</summary>
    public const int CastTypeFieldNumber = 4;
    /// <summary>Field number for the "singingFx" field.</summary>
    public const int SingingFxFieldNumber = 5;
    /// <summary>
    /// Zero is the default, so a SingingFx of 0 is left off the wire and is indistinguishable from
    /// an unset value after a round trip.
    /// </summary>
    private int singingFx_;

    /// <summary>Field number for the "singingFxOffsetX" field.</summary>
    public const int SingingFxOffsetXFieldNumber = 6;
    /// <summary>
    /// The three offsets are fixed32 floats (wire type 5), so each non-zero one costs exactly one
    /// tag byte plus four data bytes. A value of 0F is treated as unset.
    /// </summary>
    private float singingFxOffsetX_;

    /// <summary>Field number for the "singingFxOffsetY" field.</summary>
    public const int SingingFxOffsetYFieldNumber = 7;
    private float singingFxOffsetY_;

    /// <summary>Field number for the "singingFxOffsetZ" field.</summary>
    public const int SingingFxOffsetZFieldNumber = 8;
    private float singingFxOffsetZ_;

    /// <summary>Field number for the "useEagle" field.</summary>
    public const int UseEagleFieldNumber = 9;
    /// <summary>
    /// Stored and serialised on its own; nothing in this class sets or clears eagleData_ when this
    /// flag changes.
    /// </summary>
    private bool useEagle_;

    /// <summary>Field number for the "eagleData" field.</summary>
    public const int EagleDataFieldNumber = 10;
    /// <summary>
    /// Null means the sub-message is absent. Both MergeFrom overloads create an instance on demand
    /// before merging into it, so a parsed or merged message may hold a non-null value even when
    /// the source sent only default sub-fields.
    /// </summary>
    private global::PbLocal.MSkillEagleData eagleData_;

    /// <summary>Field number for the "singingAudio" field.</summary>
    public const int SingingAudioFieldNumber = 11;

    /// <summary>Field number for the "singingInterruptedAudio" field.</summary>
    public const int SingingInterruptedAudioFieldNumber = 12;

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 13;
    /// <summary>
    /// Time, animationLength_ and skillStateTime_ are fixed32 floats like the offsets above; 0F is
    /// the unset value and is not written.
    /// </summary>
    private float time_;

    /// <summary>Field number for the "animationLength" field.</summary>
    public const int AnimationLengthFieldNumber = 14;
    private float animationLength_;

    /// <summary>Field number for the "skillStateTime" field.</summary>
    public const int SkillStateTimeFieldNumber = 15;
    private float skillStateTime_;

    /// <summary>Field number for the "typeToken" field.</summary>
    public const int TypeTokenFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag no longer fits in one byte, so from here on WriteTo
    /// emits two-byte raw tags and CalculateSize adds 2 instead of 1.
    /// </summary>
    private int typeToken_;

    /// <summary>Field number for the "moveSinging" field.</summary>
    public const int MoveSingingFieldNumber = 17;
    private bool moveSinging_;

    /// <summary>Field number for the "moveCasting" field.</summary>
    public const int MoveCastingFieldNumber = 18;
    private bool moveCasting_;

    /// <summary>Field number for the "resultCommonData" field.</summary>
    public const int ResultCommonDataFieldNumber = 19;
    /// <summary>
    /// Null means absent. Equals tells a null value apart from a present but empty instance, so the
    /// two compare unequal.
    /// </summary>
    private global::PbLocal.MSkillResultCommonData resultCommonData_;

    /// <summary>Field number for the "resultList" field.</summary>
    public const int ResultListFieldNumber = 20;

    /// <summary>Field number for the "chargeList" field.</summary>
    public const int ChargeListFieldNumber = 21;

    /// <summary>Field number for the "mobUnitList" field.</summary>
    public const int MobUnitListFieldNumber = 22;

    /// <summary>Field number for the "AIEventList" field.</summary>
    public const int AIEventListFieldNumber = 23;

    /// <summary>Field number for the "buffList" field.</summary>
    public const int BuffListFieldNumber = 24;

    /// <summary>Field number for the "warningList" field.</summary>
    public const int WarningListFieldNumber = 25;

    /// <summary>Field number for the "fxList" field.</summary>
    public const int FxListFieldNumber = 26;

    /// <summary>Field number for the "singingFxList" field.</summary>
    public const int SingingFxListFieldNumber = 27;

    /// <summary>Field number for the "audioList" field.</summary>
    public const int AudioListFieldNumber = 28;

    /// <summary>Field number for the "shakeList" field.</summary>
    public const int ShakeListFieldNumber = 29;

    /// <summary>Field number for the "skillBarList" field.</summary>
    public const int SkillBarListFieldNumber = 30;

    /// <summary>Field number for the "skillClips" field.</summary>
    public const int SkillClipsFieldNumber = 31;

    /// <summary>Field number for the "mountSkillClips" field.</summary>
    public const int MountSkillClipsFieldNumber = 32;

    /// <summary>Field number for the "singingClips" field.</summary>
    public const int SingingClipsFieldNumber = 33;

    /// <summary>Field number for the "mountSingingClips" field.</summary>
    public const int MountSingingClipsFieldNumber = 34;

    /// <summary>Field number for the "cameraTurnBack" field.</summary>
    public const int CameraTurnBackFieldNumber = 35;
    /// <summary>
    /// Written with tag 285 ((35 &lt;&lt; 3) | 5). At two tag bytes plus four data bytes, a
    /// non-zero value adds 6 to the size.
    /// </summary>
    private float cameraTurnBack_;

    /// <summary>Field number for the "cameraPostEffect" field.</summary>
    public const int CameraPostEffectFieldNumber = 36;
    /// <summary>
    /// Null means absent; merging and parsing build it on demand, in the same way as eagleData_.
    /// </summary>
    private global::PbLocal.MCameraPostEffectData cameraPostEffect_;

    /// <summary>Field number for the "changeColorList" field.</summary>
    public const int ChangeColorListFieldNumber = 37;

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 38;
    /// <summary>
    /// Int32 varint under the two-byte tag 304. A negative Index is encoded with ten data bytes, as
    /// protobuf does for negative int32 values.
    /// </summary>
    private int index_;

    /// <summary>Field number for the "useBarrow" field.</summary>
    public const int UseBarrowFieldNumber = 39;
    private bool useBarrow_;

    /// <summary>Field number for the "barrowData" field.</summary>
    public const int BarrowDataFieldNumber = 40;
    /// <summary>
    /// Null means absent. UseBarrow is a separate flag, and the code never ties the two together.
    /// </summary>
    private global::PbLocal.MSkillBarrowData barrowData_;

    /// <summary>Field number for the "combineSkillList" field.</summary>
    public const int CombineSkillListFieldNumber = 41;

    /// <summary>Field number for the "enemyFxList" field.</summary>
    public const int EnemyFxListFieldNumber = 42;

    /// <summary>Field number for the "TVNoticeData" field.</summary>
    public const int TVNoticeDataFieldNumber = 43;
    /// <summary>
    /// Null means absent. Its presence is independent of useTVNotice_, which is serialised on its
    /// own.
    /// </summary>
    private global::PbLocal.MSkillTVNoticeData tVNoticeData_;

    /// <summary>Field number for the "useTVNotice" field.</summary>
    public const int UseTVNoticeFieldNumber = 44;
    private bool useTVNotice_;

    /// <summary>Field number for the "channellingData" field.</summary>
    public const int ChannellingDataFieldNumber = 45;
    /// <summary>
    /// Null means absent; it is filled in on demand by both MergeFrom overloads.
    /// </summary>
    private global::PbLocal.MSkillChannellingData channellingData_;

    /// <summary>Field number for the "cameraFxData" field.</summary>
    public const int CameraFxDataFieldNumber = 46;

    /// <summary>Field number for the "rotateList" field.</summary>
    public const int RotateListFieldNumber = 47;

    /// <summary>Field number for the "UUID" field.</summary>
    public const int UUIDFieldNumber = 48;
    /// <summary>
    /// Int64 varint under tag 384 ((48 &lt;&lt; 3) | 0). Zero is treated as unset, so 0 cannot be
    /// told apart from a missing value.
    /// </summary>
    private long uUID_;

    /// <summary>Field number for the "animList" field.</summary>
    public const int AnimListFieldNumber = 49;

    /// <summary>
    /// The factory lambda gives each parse a fresh MSkillData, so parsed messages never share state
    /// with one another.
    /// </summary>
    static readonly pb::MessageParser<MSkillData> _parser = new pb::MessageParser<MSkillData>(() => new MSkillData());
    /// <summary>
    /// Each codec carries the full wire tag, not just the field number. For example, 162 = (20
    /// &lt;&lt; 3) | 2 marks field 20 as length-delimited. WriteTo, CalculateSize and MergeFrom all
    /// use the same codec, so the tag here must match the case label in
    /// MergeFrom(CodedInputStream).
    /// </summary>
    static readonly pb::FieldCodec<global::PbLocal.MSkillResultData> _repeated_resultList_codec
        = pb::FieldCodec.ForMessage(162, global::PbLocal.MSkillResultData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MSkillChargeData> _repeated_chargeList_codec
        = pb::FieldCodec.ForMessage(170, global::PbLocal.MSkillChargeData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MSkillMobUnitData> _repeated_mobUnitList_codec
        = pb::FieldCodec.ForMessage(178, global::PbLocal.MSkillMobUnitData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MSkillAIEventData> _repeated_aIEventList_codec
        = pb::FieldCodec.ForMessage(186, global::PbLocal.MSkillAIEventData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MSkillBuffData> _repeated_buffList_codec
        = pb::FieldCodec.ForMessage(194, global::PbLocal.MSkillBuffData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MSkillWarningData> _repeated_warningList_codec
        = pb::FieldCodec.ForMessage(202, global::PbLocal.MSkillWarningData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MSkillFxData> _repeated_fxList_codec
        = pb::FieldCodec.ForMessage(210, global::PbLocal.MSkillFxData.Parser);
    /// <summary>
    /// Shares the element type with fxList but uses tag 218 (field 27), so the two lists stay
    /// separate on the wire.
    /// </summary>
    static readonly pb::FieldCodec<global::PbLocal.MSkillFxData> _repeated_singingFxList_codec
        = pb::FieldCodec.ForMessage(218, global::PbLocal.MSkillFxData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MSkillAudioData> _repeated_audioList_codec
        = pb::FieldCodec.ForMessage(226, global::PbLocal.MSkillAudioData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MCameraShakeData> _repeated_shakeList_codec
        = pb::FieldCodec.ForMessage(234, global::PbLocal.MCameraShakeData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MSkillBarData> _repeated_skillBarList_codec
        = pb::FieldCodec.ForMessage(242, global::PbLocal.MSkillBarData.Parser);
    /// <summary>
    /// String lists are not packed. Each string is written as its own entry under tag 250 ((31
    /// &lt;&lt; 3) | 2), so a list of three clips produces three tagged entries.
    /// </summary>
    static readonly pb::FieldCodec<string> _repeated_skillClips_codec
        = pb::FieldCodec.ForString(250);
    static readonly pb::FieldCodec<string> _repeated_mountSkillClips_codec
        = pb::FieldCodec.ForString(258);
    static readonly pb::FieldCodec<string> _repeated_singingClips_codec
        = pb::FieldCodec.ForString(266);
    static readonly pb::FieldCodec<string> _repeated_mountSingingClips_codec
        = pb::FieldCodec.ForString(274);
    static readonly pb::FieldCodec<global::PbLocal.MSkillChangeColorData> _repeated_changeColorList_codec
        = pb::FieldCodec.ForMessage(298, global::PbLocal.MSkillChangeColorData.Parser);
    /// <summary>
    /// Tag 330 = (41 &lt;&lt; 3) | 2 makes the int list packed: one tag, one length, then the
    /// varints back to back. MergeFrom also accepts the unpacked form under tag 328.
    /// </summary>
    static readonly pb::FieldCodec<int> _repeated_combineSkillList_codec
        = pb::FieldCodec.ForInt32(330);
    static readonly pb::FieldCodec<global::PbLocal.MSkillEnemyFxData> _repeated_enemyFxList_codec
        = pb::FieldCodec.ForMessage(338, global::PbLocal.MSkillEnemyFxData.Parser);
    /// <summary>
    /// Despite its singular-looking name, this is a list codec for field 46, with tag 370 = (46
    /// &lt;&lt; 3) | 2.
    /// </summary>
    static readonly pb::FieldCodec<global::PbLocal.MSkillCameraFxData> _repeated_cameraFxData_codec
        = pb::FieldCodec.ForMessage(370, global::PbLocal.MSkillCameraFxData.Parser);
    static readonly pb::FieldCodec<global::PbLocal.MSkillRotateData> _repeated_rotateList_codec
        = pb::FieldCodec.ForMessage(378, global::PbLocal.MSkillRotateData.Parser);
    /// <summary>
    /// Tag 394 = (49 &lt;&lt; 3) | 2, the highest field number in the message; it is written last.
    /// </summary>
    static readonly pb::FieldCodec<global::PbLocal.MSkillAnimationData> _repeated_animList_codec
        = pb::FieldCodec.ForMessage(394, global::PbLocal.MSkillAnimationData.Parser);

    /// <summary>
    /// Strings start as "" and the property setters reject null, so the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom never meet a null string.
    /// </summary>
    private string name_ = "";
    private string clipName_ = "";
    private string mountClipName_ = "";
    /// <summary>
    /// None is the value treated as unset: it is not written, not hashed and not copied by
    /// MergeFrom.
    /// </summary>
    private global::PbLocal.ESkillCastType castType_ = global::PbLocal.ESkillCastType.None;
    /// <summary>
    /// Every list is created here and has no setter, so none of them is ever null. Clearing a list
    /// means calling Clear on it rather than replacing it.
    /// </summary>
    private pbc::RepeatedField<global::PbLocal.MSkillResultData> resultList_ = new pbc::RepeatedField<global::PbLocal.MSkillResultData>();
    private pbc::RepeatedField<global::PbLocal.MSkillChargeData> chargeList_ = new pbc::RepeatedField<global::PbLocal.MSkillChargeData>();
    private pbc::RepeatedField<global::PbLocal.MSkillMobUnitData> mobUnitList_ = new pbc::RepeatedField<global::PbLocal.MSkillMobUnitData>();
    private pbc::RepeatedField<global::PbLocal.MSkillAIEventData> aIEventList_ = new pbc::RepeatedField<global::PbLocal.MSkillAIEventData>();
    private pbc::RepeatedField<global::PbLocal.MSkillBuffData> buffList_ = new pbc::RepeatedField<global::PbLocal.MSkillBuffData>();
    private pbc::RepeatedField<global::PbLocal.MSkillWarningData> warningList_ = new pbc::RepeatedField<global::PbLocal.MSkillWarningData>();
    private pbc::RepeatedField<global::PbLocal.MSkillFxData> fxList_ = new pbc::RepeatedField<global::PbLocal.MSkillFxData>();
    private pbc::RepeatedField<global::PbLocal.MSkillFxData> singingFxList_ = new pbc::RepeatedField<global::PbLocal.MSkillFxData>();
    private pbc::RepeatedField<global::PbLocal.MSkillAudioData> audioList_ = new pbc::RepeatedField<global::PbLocal.MSkillAudioData>();
    private pbc::RepeatedField<global::PbLocal.MCameraShakeData> shakeList_ = new pbc::RepeatedField<global::PbLocal.MCameraShakeData>();
    private pbc::RepeatedField<global::PbLocal.MSkillBarData> skillBarList_ = new pbc::RepeatedField<global::PbLocal.MSkillBarData>();
    private pbc::RepeatedField<string> skillClips_ = new pbc::RepeatedField<string>();
    private pbc::RepeatedField<string> mountSkillClips_ = new pbc::RepeatedField<string>();
    private pbc::RepeatedField<string> singingClips_ = new pbc::RepeatedField<string>();
    private pbc::RepeatedField<string> mountSingingClips_ = new pbc::RepeatedField<string>();
    private pbc::RepeatedField<global::PbLocal.MSkillChangeColorData> changeColorList_ = new pbc::RepeatedField<global::PbLocal.MSkillChangeColorData>();
    /// <summary>
    /// Fields 11 and 12 are declared here, after the lists, but they are still handled in
    /// field-number order by WriteTo and CalculateSize.
    /// </summary>
    private string singingAudio_ = "";
    private string singingInterruptedAudio_ = "";
    /// <summary>
    /// Holds plain ints, the only repeated scalar field in the message; see its packed codec above.
    /// </summary>
    private pbc::RepeatedField<int> combineSkillList_ = new pbc::RepeatedField<int>();
    private pbc::RepeatedField<global::PbLocal.MSkillEnemyFxData> enemyFxList_ = new pbc::RepeatedField<global::PbLocal.MSkillEnemyFxData>();
    private pbc::RepeatedField<global::PbLocal.MSkillCameraFxData> cameraFxData_ = new pbc::RepeatedField<global::PbLocal.MSkillCameraFxData>();
    private pbc::RepeatedField<global::PbLocal.MSkillRotateData> rotateList_ = new pbc::RepeatedField<global::PbLocal.MSkillRotateData>();
    private pbc::RepeatedField<global::PbLocal.MSkillAnimationData> animList_ = new pbc::RepeatedField<global::PbLocal.MSkillAnimationData>();
    /// <summary>
    /// Shared, stateless parser, for example MSkillData.Parser.ParseFrom(bytes). Every call returns
    /// a new instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSkillData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks the first message type in the file descriptor exposed by PblSkillReflection.
      // Reflection-based tools such as JsonFormatter use this descriptor to find field names and
      // numbers.
      get { return global::PbLocal.PblSkillReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Satisfies IMessage by forwarding to the static descriptor, so instance and type lookups
      // give the same result.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its initializer default: empty strings, zero numbers, None cast type,
    /// null sub-messages and empty lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillData() {
    }

    /// <summary>
    /// Builds a copy of other that shares no list or sub-message instance with it. Calling this()
    /// first runs the field initializers; the empty lists they create are then replaced by clones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillData(MSkillData other) : this() {
      name_ = other.name_;
      clipName_ = other.clipName_;
      mountClipName_ = other.mountClipName_;
      castType_ = other.castType_;
      singingFx_ = other.singingFx_;
      singingFxOffsetX_ = other.singingFxOffsetX_;
      singingFxOffsetY_ = other.singingFxOffsetY_;
      singingFxOffsetZ_ = other.singingFxOffsetZ_;
      useEagle_ = other.useEagle_;
      // A present sub-message is copied through its own Clone, and an absent one stays null. The
      // copy's EagleData therefore never aliases other's instance.
      EagleData = other.eagleData_ != null ? other.EagleData.Clone() : null;
      singingAudio_ = other.singingAudio_;
      singingInterruptedAudio_ = other.singingInterruptedAudio_;
      time_ = other.time_;
      animationLength_ = other.animationLength_;
      skillStateTime_ = other.skillStateTime_;
      typeToken_ = other.typeToken_;
      moveSinging_ = other.moveSinging_;
      moveCasting_ = other.moveCasting_;
      ResultCommonData = other.resultCommonData_ != null ? other.ResultCommonData.Clone() : null;
      // Each list gets its own RepeatedField through Clone, so adding to or removing from the
      // copy's lists leaves other's lists unchanged.
      resultList_ = other.resultList_.Clone();
      chargeList_ = other.chargeList_.Clone();
      mobUnitList_ = other.mobUnitList_.Clone();
      aIEventList_ = other.aIEventList_.Clone();
      buffList_ = other.buffList_.Clone();
      warningList_ = other.warningList_.Clone();
      fxList_ = other.fxList_.Clone();
      singingFxList_ = other.singingFxList_.Clone();
      audioList_ = other.audioList_.Clone();
      shakeList_ = other.shakeList_.Clone();
      skillBarList_ = other.skillBarList_.Clone();
      skillClips_ = other.skillClips_.Clone();
      mountSkillClips_ = other.mountSkillClips_.Clone();
      singingClips_ = other.singingClips_.Clone();
      mountSingingClips_ = other.mountSingingClips_.Clone();
      cameraTurnBack_ = other.cameraTurnBack_;
      CameraPostEffect = other.cameraPostEffect_ != null ? other.CameraPostEffect.Clone() : null;
      changeColorList_ = other.changeColorList_.Clone();
      index_ = other.index_;
      useBarrow_ = other.useBarrow_;
      BarrowData = other.barrowData_ != null ? other.BarrowData.Clone() : null;
      combineSkillList_ = other.combineSkillList_.Clone();
      enemyFxList_ = other.enemyFxList_.Clone();
      TVNoticeData = other.tVNoticeData_ != null ? other.TVNoticeData.Clone() : null;
      useTVNotice_ = other.useTVNotice_;
      ChannellingData = other.channellingData_ != null ? other.ChannellingData.Clone() : null;
      cameraFxData_ = other.cameraFxData_.Clone();
      rotateList_ = other.rotateList_.Clone();
      uUID_ = other.uUID_;
      animList_ = other.animList_.Clone();
    }

    /// <summary>
    /// Same result as the copy constructor; it exists so callers can copy without naming the type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSkillData Clone() {
      return new MSkillData(this);
    }

    /// <summary>
    /// The getter never returns null. The setter passes value through
    /// ProtoPreconditions.CheckNotNull, which throws ArgumentNullException on null; assign "" to
    /// clear the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClipName {
      get { return clipName_; }
      set {
        clipName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MountClipName {
      get { return mountClipName_; }
      set {
        mountClipName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// No range check is made. Any integer cast to ESkillCastType is stored and later written as
    /// that integer.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ESkillCastType CastType {
      get { return castType_; }
      set {
        castType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SingingFx {
      get { return singingFx_; }
      set {
        singingFx_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SingingFxOffsetX {
      get { return singingFxOffsetX_; }
      set {
        singingFxOffsetX_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SingingFxOffsetY {
      get { return singingFxOffsetY_; }
      set {
        singingFxOffsetY_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SingingFxOffsetZ {
      get { return singingFxOffsetZ_; }
      set {
        singingFxOffsetZ_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseEagle {
      get { return useEagle_; }
      set {
        useEagle_ = value;
      }
    }

    /// <summary>
    /// The setter accepts null, which marks the sub-message as absent. Assigning an instance stores
    /// the reference itself, so later changes to that instance show up here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSkillEagleData EagleData {
      get { return eagleData_; }
      set {
        eagleData_ = value;
      }
    }

    /// <summary>
    /// Like Name, this rejects null; "" is the unset value and is not written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SingingAudio {
      get { return singingAudio_; }
      set {
        singingAudio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SingingInterruptedAudio {
      get { return singingInterruptedAudio_; }
      set {
        singingInterruptedAudio_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AnimationLength {
      get { return animationLength_; }
      set {
        animationLength_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SkillStateTime {
      get { return skillStateTime_; }
      set {
        skillStateTime_ = value;
      }
    }

    /// <summary>
    /// Plain int. Because its field number is 16, a non-zero value costs two tag bytes plus its
    /// varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeToken {
      get { return typeToken_; }
      set {
        typeToken_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MoveSinging {
      get { return moveSinging_; }
      set {
        moveSinging_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MoveCasting {
      get { return moveCasting_; }
      set {
        moveCasting_ = value;
      }
    }

    /// <summary>
    /// Accepts null to mark absence; the assigned instance is stored by reference, not copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSkillResultCommonData ResultCommonData {
      get { return resultCommonData_; }
      set {
        resultCommonData_ = value;
      }
    }

    /// <summary>
    /// Getter only: callers add, remove or clear elements on the returned list, which is the object
    /// this message serialises.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillResultData> ResultList {
      get { return resultList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillChargeData> ChargeList {
      get { return chargeList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillMobUnitData> MobUnitList {
      get { return mobUnitList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillAIEventData> AIEventList {
      get { return aIEventList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillBuffData> BuffList {
      get { return buffList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillWarningData> WarningList {
      get { return warningList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillFxData> FxList {
      get { return fxList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillFxData> SingingFxList {
      get { return singingFxList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillAudioData> AudioList {
      get { return audioList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MCameraShakeData> ShakeList {
      get { return shakeList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillBarData> SkillBarList {
      get { return skillBarList_; }
    }

    /// <summary>
    /// Each element is an independent string entry on the wire. An empty string element is still
    /// written, because the empty-value skipping applies only to the singular string fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> SkillClips {
      get { return skillClips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> MountSkillClips {
      get { return mountSkillClips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> SingingClips {
      get { return singingClips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> MountSingingClips {
      get { return mountSingingClips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CameraTurnBack {
      get { return cameraTurnBack_; }
      set {
        cameraTurnBack_ = value;
      }
    }

    /// <summary>
    /// Null marks absence. The instance is kept by reference, so sharing it between two messages
    /// lets a change through one show in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MCameraPostEffectData CameraPostEffect {
      get { return cameraPostEffect_; }
      set {
        cameraPostEffect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillChangeColorData> ChangeColorList {
      get { return changeColorList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseBarrow {
      get { return useBarrow_; }
      set {
        useBarrow_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSkillBarrowData BarrowData {
      get { return barrowData_; }
      set {
        barrowData_ = value;
      }
    }

    /// <summary>
    /// Integers added here are written packed under tag 330 by WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CombineSkillList {
      get { return combineSkillList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillEnemyFxData> EnemyFxList {
      get { return enemyFxList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSkillTVNoticeData TVNoticeData {
      get { return tVNoticeData_; }
      set {
        tVNoticeData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseTVNotice {
      get { return useTVNotice_; }
      set {
        useTVNotice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSkillChannellingData ChannellingData {
      get { return channellingData_; }
      set {
        channellingData_ = value;
      }
    }

    /// <summary>
    /// A list of camera effect entries in spite of the singular name; use Add, not assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillCameraFxData> CameraFxData {
      get { return cameraFxData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillRotateData> RotateList {
      get { return rotateList_; }
    }

    /// <summary>
    /// Written as a varint under tag 384; a value of 0L is not written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UUID {
      get { return uUID_; }
      set {
        uUID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSkillAnimationData> AnimList {
      get { return animList_; }
    }

    /// <summary>
    /// Any non-MSkillData argument, including null, becomes null through the as-cast and so
    /// compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSkillData);
    }

    /// <summary>
    /// Compares field by field in field-number order and stops at the first difference. Equality
    /// means matching values, not the same instance; the reference check is only a shortcut.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSkillData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison here is ordinal value equality, so two separately built "" values
      // compare equal.
      if (Name != other.Name) return false;
      if (ClipName != other.ClipName) return false;
      if (MountClipName != other.MountClipName) return false;
      if (CastType != other.CastType) return false;
      if (SingingFx != other.SingingFx) return false;
      if (SingingFxOffsetX != other.SingingFxOffsetX) return false;
      if (SingingFxOffsetY != other.SingingFxOffsetY) return false;
      if (SingingFxOffsetZ != other.SingingFxOffsetZ) return false;
      if (UseEagle != other.UseEagle) return false;
      // object.Equals treats two nulls as equal and null against any instance as unequal. So a
      // message whose EagleData is null differs from one holding a new, empty MSkillEagleData.
      if (!object.Equals(EagleData, other.EagleData)) return false;
      if (SingingAudio != other.SingingAudio) return false;
      if (SingingInterruptedAudio != other.SingingInterruptedAudio) return false;
      if (Time != other.Time) return false;
      if (AnimationLength != other.AnimationLength) return false;
      if (SkillStateTime != other.SkillStateTime) return false;
      if (TypeToken != other.TypeToken) return false;
      if (MoveSinging != other.MoveSinging) return false;
      if (MoveCasting != other.MoveCasting) return false;
      if (!object.Equals(ResultCommonData, other.ResultCommonData)) return false;
      // RepeatedField.Equals compares element by element in order. The lists [a, b] and [b, a] are
      // therefore unequal, and so are lists of different lengths.
      if(!resultList_.Equals(other.resultList_)) return false;
      if(!chargeList_.Equals(other.chargeList_)) return false;
      if(!mobUnitList_.Equals(other.mobUnitList_)) return false;
      if(!aIEventList_.Equals(other.aIEventList_)) return false;
      if(!buffList_.Equals(other.buffList_)) return false;
      if(!warningList_.Equals(other.warningList_)) return false;
      if(!fxList_.Equals(other.fxList_)) return false;
      if(!singingFxList_.Equals(other.singingFxList_)) return false;
      if(!audioList_.Equals(other.audioList_)) return false;
      if(!shakeList_.Equals(other.shakeList_)) return false;
      if(!skillBarList_.Equals(other.skillBarList_)) return false;
      if(!skillClips_.Equals(other.skillClips_)) return false;
      if(!mountSkillClips_.Equals(other.mountSkillClips_)) return false;
      if(!singingClips_.Equals(other.singingClips_)) return false;
      if(!mountSingingClips_.Equals(other.mountSingingClips_)) return false;
      // Float fields use != directly, so -0F and 0F compare equal here.
      if (CameraTurnBack != other.CameraTurnBack) return false;
      if (!object.Equals(CameraPostEffect, other.CameraPostEffect)) return false;
      if(!changeColorList_.Equals(other.changeColorList_)) return false;
      if (Index != other.Index) return false;
      if (UseBarrow != other.UseBarrow) return false;
      if (!object.Equals(BarrowData, other.BarrowData)) return false;
      if(!combineSkillList_.Equals(other.combineSkillList_)) return false;
      if(!enemyFxList_.Equals(other.enemyFxList_)) return false;
      if (!object.Equals(TVNoticeData, other.TVNoticeData)) return false;
      if (UseTVNotice != other.UseTVNotice) return false;
      if (!object.Equals(ChannellingData, other.ChannellingData)) return false;
      if(!cameraFxData_.Equals(other.cameraFxData_)) return false;
      if(!rotateList_.Equals(other.rotateList_)) return false;
      if (UUID != other.UUID) return false;
      if(!animList_.Equals(other.animList_)) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in each field's hash. Scalars and strings count only when they differ
    /// from their default, while lists always count. Two messages that Equals accepts produce the
    /// same value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping an empty Name means a default-valued field leaves the hash unchanged, matching
      // the way WriteTo leaves it off the wire.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (ClipName.Length != 0) hash ^= ClipName.GetHashCode();
      if (MountClipName.Length != 0) hash ^= MountClipName.GetHashCode();
      if (CastType != global::PbLocal.ESkillCastType.None) hash ^= CastType.GetHashCode();
      if (SingingFx != 0) hash ^= SingingFx.GetHashCode();
      if (SingingFxOffsetX != 0F) hash ^= SingingFxOffsetX.GetHashCode();
      if (SingingFxOffsetY != 0F) hash ^= SingingFxOffsetY.GetHashCode();
      if (SingingFxOffsetZ != 0F) hash ^= SingingFxOffsetZ.GetHashCode();
      if (UseEagle != false) hash ^= UseEagle.GetHashCode();
      // Checks the backing field for presence and then hashes through the property, which returns
      // the same reference.
      if (eagleData_ != null) hash ^= EagleData.GetHashCode();
      if (SingingAudio.Length != 0) hash ^= SingingAudio.GetHashCode();
      if (SingingInterruptedAudio.Length != 0) hash ^= SingingInterruptedAudio.GetHashCode();
      if (Time != 0F) hash ^= Time.GetHashCode();
      if (AnimationLength != 0F) hash ^= AnimationLength.GetHashCode();
      if (SkillStateTime != 0F) hash ^= SkillStateTime.GetHashCode();
      if (TypeToken != 0) hash ^= TypeToken.GetHashCode();
      if (MoveSinging != false) hash ^= MoveSinging.GetHashCode();
      if (MoveCasting != false) hash ^= MoveCasting.GetHashCode();
      if (resultCommonData_ != null) hash ^= ResultCommonData.GetHashCode();
      // Lists are mixed in unconditionally; RepeatedField hashes its elements in order, so
      // reordering a list changes the result.
      hash ^= resultList_.GetHashCode();
      hash ^= chargeList_.GetHashCode();
      hash ^= mobUnitList_.GetHashCode();
      hash ^= aIEventList_.GetHashCode();
      hash ^= buffList_.GetHashCode();
      hash ^= warningList_.GetHashCode();
      hash ^= fxList_.GetHashCode();
      hash ^= singingFxList_.GetHashCode();
      hash ^= audioList_.GetHashCode();
      hash ^= shakeList_.GetHashCode();
      hash ^= skillBarList_.GetHashCode();
      hash ^= skillClips_.GetHashCode();
      hash ^= mountSkillClips_.GetHashCode();
      hash ^= singingClips_.GetHashCode();
      hash ^= mountSingingClips_.GetHashCode();
      if (CameraTurnBack != 0F) hash ^= CameraTurnBack.GetHashCode();
      if (cameraPostEffect_ != null) hash ^= CameraPostEffect.GetHashCode();
      hash ^= changeColorList_.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (UseBarrow != false) hash ^= UseBarrow.GetHashCode();
      if (barrowData_ != null) hash ^= BarrowData.GetHashCode();
      hash ^= combineSkillList_.GetHashCode();
      hash ^= enemyFxList_.GetHashCode();
      if (tVNoticeData_ != null) hash ^= TVNoticeData.GetHashCode();
      if (UseTVNotice != false) hash ^= UseTVNotice.GetHashCode();
      if (channellingData_ != null) hash ^= ChannellingData.GetHashCode();
      hash ^= cameraFxData_.GetHashCode();
      hash ^= rotateList_.GetHashCode();
      if (UUID != 0L) hash ^= UUID.GetHashCode();
      hash ^= animList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString produces JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes every field in ascending field-number order and skips defaults. The bytes written
    /// must add up to CalculateSize, because an enclosing message writes that size as its length
    /// prefix before calling this.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // Raw tag 10 = (1 << 3) | 2: field 1, length-delimited. WriteString then writes the UTF-8
        // byte count followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (ClipName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ClipName);
      }
      if (MountClipName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MountClipName);
      }
      if (CastType != global::PbLocal.ESkillCastType.None) {
        // Tag 32 = (4 << 3) | 0. The enum goes out as its int32 varint, so an unnamed value such
        // as one cast from a plain integer is written unchanged.
        output.WriteRawTag(32);
        output.WriteEnum((int) CastType);
      }
      if (SingingFx != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SingingFx);
      }
      if (SingingFxOffsetX != 0F) {
        // Tag 53 = (6 << 3) | 5, the fixed32 wire type used for floats. Tags 61 and 69 below
        // follow the same pattern for fields 7 and 8.
        output.WriteRawTag(53);
        output.WriteFloat(SingingFxOffsetX);
      }
      if (SingingFxOffsetY != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(SingingFxOffsetY);
      }
      if (SingingFxOffsetZ != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(SingingFxOffsetZ);
      }
      if (UseEagle != false) {
        // Tag 72 = (9 << 3) | 0. Only true reaches this point, and WriteBool emits it as the
        // single byte 1.
        output.WriteRawTag(72);
        output.WriteBool(UseEagle);
      }
      if (eagleData_ != null) {
        // Tag 82 = (10 << 3) | 2. WriteMessage first writes the sub-message's CalculateSize as a
        // varint length, then its fields.
        output.WriteRawTag(82);
        output.WriteMessage(EagleData);
      }
      if (SingingAudio.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(SingingAudio);
      }
      if (SingingInterruptedAudio.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(SingingInterruptedAudio);
      }
      if (Time != 0F) {
        // Tag 109 = (13 << 3) | 5. The next two floats use 117 and 125 for fields 14 and 15, the
        // last tags that fit in one byte.
        output.WriteRawTag(109);
        output.WriteFloat(Time);
      }
      if (AnimationLength != 0F) {
        output.WriteRawTag(117);
        output.WriteFloat(AnimationLength);
      }
      if (SkillStateTime != 0F) {
        output.WriteRawTag(125);
        output.WriteFloat(SkillStateTime);
      }
      if (TypeToken != 0) {
        // Tag 128 = (16 << 3) | 0 needs a two-byte varint: the low seven bits are 0, giving 0 |
        // 0x80 = 128, and 128 >> 7 = 1 gives the second byte.
        output.WriteRawTag(128, 1);
        output.WriteInt32(TypeToken);
      }
      if (MoveSinging != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(MoveSinging);
      }
      if (MoveCasting != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(MoveCasting);
      }
      if (resultCommonData_ != null) {
        // Tag 154 = (19 << 3) | 2, split into varint bytes: 154 & 0x7F = 26, and 26 | 0x80 = 154,
        // then 154 >> 7 = 1.
        output.WriteRawTag(154, 1);
        output.WriteMessage(ResultCommonData);
      }
      // Each list writes one tagged entry per element with its codec; an empty list writes
      // nothing.
      resultList_.WriteTo(output, _repeated_resultList_codec);
      chargeList_.WriteTo(output, _repeated_chargeList_codec);
      mobUnitList_.WriteTo(output, _repeated_mobUnitList_codec);
      aIEventList_.WriteTo(output, _repeated_aIEventList_codec);
      buffList_.WriteTo(output, _repeated_buffList_codec);
      warningList_.WriteTo(output, _repeated_warningList_codec);
      fxList_.WriteTo(output, _repeated_fxList_codec);
      singingFxList_.WriteTo(output, _repeated_singingFxList_codec);
      audioList_.WriteTo(output, _repeated_audioList_codec);
      shakeList_.WriteTo(output, _repeated_shakeList_codec);
      skillBarList_.WriteTo(output, _repeated_skillBarList_codec);
      skillClips_.WriteTo(output, _repeated_skillClips_codec);
      mountSkillClips_.WriteTo(output, _repeated_mountSkillClips_codec);
      singingClips_.WriteTo(output, _repeated_singingClips_codec);
      mountSingingClips_.WriteTo(output, _repeated_mountSingingClips_codec);
      if (CameraTurnBack != 0F) {
        // The bytes 157, 2 encode tag 285: 285 & 0x7F = 29, and 29 | 0x80 = 157, then 285 >> 7 =
        // 2.
        output.WriteRawTag(157, 2);
        output.WriteFloat(CameraTurnBack);
      }
      if (cameraPostEffect_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(CameraPostEffect);
      }
      changeColorList_.WriteTo(output, _repeated_changeColorList_codec);
      if (Index != 0) {
        // The bytes 176, 2 encode tag 304 = (38 << 3) | 0: 304 & 0x7F = 48, and 48 | 0x80 = 176,
        // then 304 >> 7 = 2.
        output.WriteRawTag(176, 2);
        output.WriteInt32(Index);
      }
      if (UseBarrow != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(UseBarrow);
      }
      if (barrowData_ != null) {
        // The bytes 194, 2 encode tag 322 = (40 << 3) | 2; the sub-message then follows with its
        // length prefix.
        output.WriteRawTag(194, 2);
        output.WriteMessage(BarrowData);
      }
      // Because the codec tag is 330, the ints are written packed. For example, [1, 2] becomes tag
      // 330, length 2, then the bytes 1 and 2; an empty list writes nothing.
      combineSkillList_.WriteTo(output, _repeated_combineSkillList_codec);
      enemyFxList_.WriteTo(output, _repeated_enemyFxList_codec);
      if (tVNoticeData_ != null) {
        // The bytes 218, 2 encode tag 346 = (43 << 3) | 2; 224, 2 below encode 352 = (44 << 3) |
        // 0.
        output.WriteRawTag(218, 2);
        output.WriteMessage(TVNoticeData);
      }
      if (UseTVNotice != false) {
        output.WriteRawTag(224, 2);
        output.WriteBool(UseTVNotice);
      }
      if (channellingData_ != null) {
        // The bytes 234, 2 encode tag 362 = (45 << 3) | 2.
        output.WriteRawTag(234, 2);
        output.WriteMessage(ChannellingData);
      }
      cameraFxData_.WriteTo(output, _repeated_cameraFxData_codec);
      rotateList_.WriteTo(output, _repeated_rotateList_codec);
      if (UUID != 0L) {
        // The bytes 128, 3 encode tag 384 = (48 << 3) | 0: the low seven bits are 0, and 384 >> 7
        // = 3.
        output.WriteRawTag(128, 3);
        output.WriteInt64(UUID);
      }
      // Field 49 is written last, which keeps the whole output in field-number order.
      animList_.WriteTo(output, _repeated_animList_codec);
    }

    /// <summary>
    /// Returns the exact number of bytes WriteTo will emit. It applies the same default checks,
    /// counts 1 tag byte for fields 1 to 15 and 2 for fields 16 to 49, and adds each value's
    /// encoded size. Any change to WriteTo must be mirrored here, or enclosing messages get wrong
    /// length prefixes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // For example, Name "abc" costs 1 tag byte, 1 length byte and 3 UTF-8 bytes, 5 in total.
        // ComputeStringSize covers the length varint and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (ClipName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClipName);
      }
      if (MountClipName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MountClipName);
      }
      if (CastType != global::PbLocal.ESkillCastType.None) {
        // ComputeEnumSize sizes the int32 varint. A value from 1 to 127 takes one byte, so the
        // field costs 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CastType);
      }
      if (SingingFx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SingingFx);
      }
      if (SingingFxOffsetX != 0F) {
        // One tag byte plus the fixed four bytes of a float, whatever its value.
        size += 1 + 4;
      }
      if (SingingFxOffsetY != 0F) {
        size += 1 + 4;
      }
      if (SingingFxOffsetZ != 0F) {
        size += 1 + 4;
      }
      if (UseEagle != false) {
        // A true bool is one tag byte plus one data byte.
        size += 1 + 1;
      }
      if (eagleData_ != null) {
        // ComputeMessageSize includes the sub-message's own length prefix as well as its body,
        // matching what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EagleData);
      }
      if (SingingAudio.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SingingAudio);
      }
      if (SingingInterruptedAudio.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SingingInterruptedAudio);
      }
      if (Time != 0F) {
        size += 1 + 4;
      }
      if (AnimationLength != 0F) {
        size += 1 + 4;
      }
      if (SkillStateTime != 0F) {
        size += 1 + 4;
      }
      if (TypeToken != 0) {
        // The two-byte tag starts here, at field 16. For example, TypeToken 5 costs 2 + 1 = 3
        // bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TypeToken);
      }
      if (MoveSinging != false) {
        // Two tag bytes plus one byte for true.
        size += 2 + 1;
      }
      if (MoveCasting != false) {
        size += 2 + 1;
      }
      if (resultCommonData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResultCommonData);
      }
      // Each list sizes itself with the same codec it writes with, tag bytes included; an empty
      // list adds 0.
      size += resultList_.CalculateSize(_repeated_resultList_codec);
      size += chargeList_.CalculateSize(_repeated_chargeList_codec);
      size += mobUnitList_.CalculateSize(_repeated_mobUnitList_codec);
      size += aIEventList_.CalculateSize(_repeated_aIEventList_codec);
      size += buffList_.CalculateSize(_repeated_buffList_codec);
      size += warningList_.CalculateSize(_repeated_warningList_codec);
      size += fxList_.CalculateSize(_repeated_fxList_codec);
      size += singingFxList_.CalculateSize(_repeated_singingFxList_codec);
      size += audioList_.CalculateSize(_repeated_audioList_codec);
      size += shakeList_.CalculateSize(_repeated_shakeList_codec);
      size += skillBarList_.CalculateSize(_repeated_skillBarList_codec);
      size += skillClips_.CalculateSize(_repeated_skillClips_codec);
      size += mountSkillClips_.CalculateSize(_repeated_mountSkillClips_codec);
      size += singingClips_.CalculateSize(_repeated_singingClips_codec);
      size += mountSingingClips_.CalculateSize(_repeated_mountSingingClips_codec);
      if (CameraTurnBack != 0F) {
        // Two tag bytes for tag 285 plus four float bytes.
        size += 2 + 4;
      }
      if (cameraPostEffect_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CameraPostEffect);
      }
      size += changeColorList_.CalculateSize(_repeated_changeColorList_codec);
      if (Index != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (UseBarrow != false) {
        size += 2 + 1;
      }
      if (barrowData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BarrowData);
      }
      // For the packed int list this counts one tag, one length varint and the varints of all
      // elements; an empty list adds nothing.
      size += combineSkillList_.CalculateSize(_repeated_combineSkillList_codec);
      size += enemyFxList_.CalculateSize(_repeated_enemyFxList_codec);
      if (tVNoticeData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TVNoticeData);
      }
      if (UseTVNotice != false) {
        size += 2 + 1;
      }
      if (channellingData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChannellingData);
      }
      size += cameraFxData_.CalculateSize(_repeated_cameraFxData_codec);
      size += rotateList_.CalculateSize(_repeated_rotateList_codec);
      if (UUID != 0L) {
        // Int64 varints run from 1 to 10 bytes. A negative UUID takes 10, so the field then costs
        // 12.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(UUID);
      }
      // The last list; the returned total must equal the byte count WriteTo produces.
      size += animList_.CalculateSize(_repeated_animList_codec);
      return size;
    }

    /// <summary>
    /// Folds other into this instance: non-default scalars and strings overwrite, present
    /// sub-messages merge recursively, and lists append. A null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSkillData other) {
      if (other == null) {
        return;
      }
      // An empty string in other never clears this one. With this.Name = "a" and other.Name = "",
      // Name stays "a", so MergeFrom cannot reset a field to its default.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.ClipName.Length != 0) {
        ClipName = other.ClipName;
      }
      if (other.MountClipName.Length != 0) {
        MountClipName = other.MountClipName;
      }
      if (other.CastType != global::PbLocal.ESkillCastType.None) {
        CastType = other.CastType;
      }
      // The same rule holds for numbers: other.SingingFx = 0 leaves this value as it is, while 7
      // replaces it.
      if (other.SingingFx != 0) {
        SingingFx = other.SingingFx;
      }
      if (other.SingingFxOffsetX != 0F) {
        SingingFxOffsetX = other.SingingFxOffsetX;
      }
      if (other.SingingFxOffsetY != 0F) {
        SingingFxOffsetY = other.SingingFxOffsetY;
      }
      if (other.SingingFxOffsetZ != 0F) {
        SingingFxOffsetZ = other.SingingFxOffsetZ;
      }
      if (other.UseEagle != false) {
        UseEagle = other.UseEagle;
      }
      if (other.eagleData_ != null) {
        // An instance is created only when other has one. MergeFrom on the sub-message then keeps
        // any of this message's sub-fields that other leaves at default, rather than replacing the
        // whole object.
        if (eagleData_ == null) {
          eagleData_ = new global::PbLocal.MSkillEagleData();
        }
        EagleData.MergeFrom(other.EagleData);
      }
      if (other.SingingAudio.Length != 0) {
        SingingAudio = other.SingingAudio;
      }
      if (other.SingingInterruptedAudio.Length != 0) {
        SingingInterruptedAudio = other.SingingInterruptedAudio;
      }
      if (other.Time != 0F) {
        Time = other.Time;
      }
      if (other.AnimationLength != 0F) {
        AnimationLength = other.AnimationLength;
      }
      if (other.SkillStateTime != 0F) {
        SkillStateTime = other.SkillStateTime;
      }
      if (other.TypeToken != 0) {
        TypeToken = other.TypeToken;
      }
      if (other.MoveSinging != false) {
        MoveSinging = other.MoveSinging;
      }
      if (other.MoveCasting != false) {
        MoveCasting = other.MoveCasting;
      }
      if (other.resultCommonData_ != null) {
        if (resultCommonData_ == null) {
          resultCommonData_ = new global::PbLocal.MSkillResultCommonData();
        }
        ResultCommonData.MergeFrom(other.ResultCommonData);
      }
      // Appends other's elements after this list's own. For example, [a] merged with [b] gives [a,
      // b], and duplicates are kept.
      resultList_.Add(other.resultList_);
      chargeList_.Add(other.chargeList_);
      mobUnitList_.Add(other.mobUnitList_);
      aIEventList_.Add(other.aIEventList_);
      buffList_.Add(other.buffList_);
      warningList_.Add(other.warningList_);
      fxList_.Add(other.fxList_);
      singingFxList_.Add(other.singingFxList_);
      audioList_.Add(other.audioList_);
      shakeList_.Add(other.shakeList_);
      skillBarList_.Add(other.skillBarList_);
      // String lists append too, so merging the same clip names twice doubles them.
      skillClips_.Add(other.skillClips_);
      mountSkillClips_.Add(other.mountSkillClips_);
      singingClips_.Add(other.singingClips_);
      mountSingingClips_.Add(other.mountSingingClips_);
      if (other.CameraTurnBack != 0F) {
        CameraTurnBack = other.CameraTurnBack;
      }
      if (other.cameraPostEffect_ != null) {
        if (cameraPostEffect_ == null) {
          cameraPostEffect_ = new global::PbLocal.MCameraPostEffectData();
        }
        CameraPostEffect.MergeFrom(other.CameraPostEffect);
      }
      changeColorList_.Add(other.changeColorList_);
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.UseBarrow != false) {
        UseBarrow = other.UseBarrow;
      }
      if (other.barrowData_ != null) {
        if (barrowData_ == null) {
          barrowData_ = new global::PbLocal.MSkillBarrowData();
        }
        BarrowData.MergeFrom(other.BarrowData);
      }
      // Int entries are appended in order with no de-duplication; [3] merged with [3] yields [3,
      // 3].
      combineSkillList_.Add(other.combineSkillList_);
      enemyFxList_.Add(other.enemyFxList_);
      if (other.tVNoticeData_ != null) {
        if (tVNoticeData_ == null) {
          tVNoticeData_ = new global::PbLocal.MSkillTVNoticeData();
        }
        TVNoticeData.MergeFrom(other.TVNoticeData);
      }
      if (other.UseTVNotice != false) {
        UseTVNotice = other.UseTVNotice;
      }
      if (other.channellingData_ != null) {
        if (channellingData_ == null) {
          channellingData_ = new global::PbLocal.MSkillChannellingData();
        }
        ChannellingData.MergeFrom(other.ChannellingData);
      }
      cameraFxData_.Add(other.cameraFxData_);
      rotateList_.Add(other.rotateList_);
      if (other.UUID != 0L) {
        UUID = other.UUID;
      }
      // The last merge step. There is no unknown-field set to carry over, so only the listed
      // fields move across.
      animList_.Add(other.animList_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, at the end of the stream or of the current
    /// length-limited nested message. Each tag is routed to its field. Fields already set are
    /// merged into, not reset: a repeated scalar tag overwrites, a sub-message tag merges, and a
    /// list tag appends.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unrecognised tags are skipped with SkipLastField and their data is dropped, so newer
          // fields sent to this type are lost when it is written out again.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Goes through the property; ReadString returns "" for an empty string, so
            // CheckNotNull passes.
            Name = input.ReadString();
            break;
          }
          case 18: {
            ClipName = input.ReadString();
            break;
          }
          case 26: {
            MountClipName = input.ReadString();
            break;
          }
          case 32: {
            // Assigns the backing field directly with a cast. An integer that names no
            // ESkillCastType member is kept as is and written back unchanged.
            castType_ = (global::PbLocal.ESkillCastType) input.ReadEnum();
            break;
          }
          case 40: {
            SingingFx = input.ReadInt32();
            break;
          }
          case 53: {
            SingingFxOffsetX = input.ReadFloat();
            break;
          }
          case 61: {
            SingingFxOffsetY = input.ReadFloat();
            break;
          }
          case 69: {
            SingingFxOffsetZ = input.ReadFloat();
            break;
          }
          case 72: {
            UseEagle = input.ReadBool();
            break;
          }
          case 82: {
            // If tag 82 appears more than once, each occurrence merges into the same instance
            // instead of replacing it, as protobuf requires for singular message fields.
            if (eagleData_ == null) {
              eagleData_ = new global::PbLocal.MSkillEagleData();
            }
            input.ReadMessage(eagleData_);
            break;
          }
          case 90: {
            SingingAudio = input.ReadString();
            break;
          }
          case 98: {
            SingingInterruptedAudio = input.ReadString();
            break;
          }
          case 109: {
            Time = input.ReadFloat();
            break;
          }
          case 117: {
            AnimationLength = input.ReadFloat();
            break;
          }
          case 125: {
            SkillStateTime = input.ReadFloat();
            break;
          }
          // Case labels are the decoded tag values, not the raw bytes; 128 here is the tag that
          // WriteTo emits as the bytes 128, 1.
          case 128: {
            TypeToken = input.ReadInt32();
            break;
          }
          case 136: {
            MoveSinging = input.ReadBool();
            break;
          }
          case 144: {
            MoveCasting = input.ReadBool();
            break;
          }
          case 154: {
            if (resultCommonData_ == null) {
              resultCommonData_ = new global::PbLocal.MSkillResultCommonData();
            }
            input.ReadMessage(resultCommonData_);
            break;
          }
          case 162: {
            // Each occurrence of tag 162 adds one MSkillResultData, read by the codec's parser, to
            // the end of the list.
            resultList_.AddEntriesFrom(input, _repeated_resultList_codec);
            break;
          }
          case 170: {
            chargeList_.AddEntriesFrom(input, _repeated_chargeList_codec);
            break;
          }
          case 178: {
            mobUnitList_.AddEntriesFrom(input, _repeated_mobUnitList_codec);
            break;
          }
          case 186: {
            aIEventList_.AddEntriesFrom(input, _repeated_aIEventList_codec);
            break;
          }
          case 194: {
            buffList_.AddEntriesFrom(input, _repeated_buffList_codec);
            break;
          }
          case 202: {
            warningList_.AddEntriesFrom(input, _repeated_warningList_codec);
            break;
          }
          case 210: {
            fxList_.AddEntriesFrom(input, _repeated_fxList_codec);
            break;
          }
          case 218: {
            singingFxList_.AddEntriesFrom(input, _repeated_singingFxList_codec);
            break;
          }
          case 226: {
            audioList_.AddEntriesFrom(input, _repeated_audioList_codec);
            break;
          }
          case 234: {
            shakeList_.AddEntriesFrom(input, _repeated_shakeList_codec);
            break;
          }
          case 242: {
            skillBarList_.AddEntriesFrom(input, _repeated_skillBarList_codec);
            break;
          }
          case 250: {
            // Each tag 250 occurrence adds one string; the order on the wire becomes the order in
            // the list.
            skillClips_.AddEntriesFrom(input, _repeated_skillClips_codec);
            break;
          }
          case 258: {
            mountSkillClips_.AddEntriesFrom(input, _repeated_mountSkillClips_codec);
            break;
          }
          case 266: {
            singingClips_.AddEntriesFrom(input, _repeated_singingClips_codec);
            break;
          }
          case 274: {
            mountSingingClips_.AddEntriesFrom(input, _repeated_mountSingingClips_codec);
            break;
          }
          // Tag 285 is the fixed32 float for field 35; a later occurrence overwrites an earlier
          // one.
          case 285: {
            CameraTurnBack = input.ReadFloat();
            break;
          }
          case 290: {
            if (cameraPostEffect_ == null) {
              cameraPostEffect_ = new global::PbLocal.MCameraPostEffectData();
            }
            input.ReadMessage(cameraPostEffect_);
            break;
          }
          case 298: {
            changeColorList_.AddEntriesFrom(input, _repeated_changeColorList_codec);
            break;
          }
          case 304: {
            Index = input.ReadInt32();
            break;
          }
          case 312: {
            UseBarrow = input.ReadBool();
            break;
          }
          case 322: {
            if (barrowData_ == null) {
              barrowData_ = new global::PbLocal.MSkillBarrowData();
            }
            input.ReadMessage(barrowData_);
            break;
          }
          // Both the packed form (330, length-delimited) and the unpacked form (328, one varint
          // per tag) are accepted. AddEntriesFrom sees which form applies from the tag it was
          // given.
          case 330:
          case 328: {
            combineSkillList_.AddEntriesFrom(input, _repeated_combineSkillList_codec);
            break;
          }
          case 338: {
            enemyFxList_.AddEntriesFrom(input, _repeated_enemyFxList_codec);
            break;
          }
          case 346: {
            if (tVNoticeData_ == null) {
              tVNoticeData_ = new global::PbLocal.MSkillTVNoticeData();
            }
            input.ReadMessage(tVNoticeData_);
            break;
          }
          case 352: {
            // Tag 352 = (44 << 3) | 0. ReadBool treats any non-zero varint as true.
            UseTVNotice = input.ReadBool();
            break;
          }
          case 362: {
            if (channellingData_ == null) {
              channellingData_ = new global::PbLocal.MSkillChannellingData();
            }
            input.ReadMessage(channellingData_);
            break;
          }
          case 370: {
            cameraFxData_.AddEntriesFrom(input, _repeated_cameraFxData_codec);
            break;
          }
          case 378: {
            rotateList_.AddEntriesFrom(input, _repeated_rotateList_codec);
            break;
          }
          // Tag 384 is the int64 UUID; a repeated occurrence leaves the last value read.
          case 384: {
            UUID = input.ReadInt64();
            break;
          }
          // Tag 394 is the last known field, so each occurrence adds one animation entry to the
          // end of animList_.
          case 394: {
            animList_.AddEntriesFrom(input, _repeated_animList_codec);
            break;
          }
        }
      }
    }
  }
}
