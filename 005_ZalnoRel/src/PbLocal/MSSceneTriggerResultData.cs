/*
 * Holds one scene trigger result as a Protocol Buffers message: an enum result type, two int32
 * fields and thirty-nine optional sub-message fields, numbered 1 through 42 with no gaps. Bytes
 * come in through the static Parser or MergeFrom(CodedInputStream), which switches on each wire
 * tag and creates a sub-message only when its field appears. They go out through WriteTo, which
 * emits only non-default fields in field-number order, and CalculateSize must predict exactly that
 * byte count. Clone, MergeFrom(other), Equals and GetHashCode all walk the same 42 fields in that
 * order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {
    #region Messages
    public sealed class MSSceneTriggerResultData : pb::IMessage<MSSceneTriggerResultData> {
      /// <summary>
      /// One shared parser for the type, built from a factory lambda that returns a new, all-absent
      /// instance. Each parse starts from such an instance and fills it through
      /// MergeFrom(CodedInputStream), so a parsed result never carries state left over from an
      /// earlier parse.
      /// </summary>
      private static readonly pb::MessageParser<MSSceneTriggerResultData> _parser = new pb::MessageParser<MSSceneTriggerResultData>(() => new MSSceneTriggerResultData());
      /// <summary>
      /// Entry point for turning bytes into an instance, as in
      /// MSSceneTriggerResultData.Parser.ParseFrom(bytes). It hands back the same static parser on
      /// every call.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<MSSceneTriggerResultData> Parser { get { return _parser; } }

      /// <summary>
      /// Fetches this message's schema descriptor as entry 1 (the second entry) of
      /// PblSTriggerReflection.Descriptor.MessageTypes. The index is positional, so it stays right
      /// only while this message remains the second type listed in that descriptor. ToString relies
      /// on descriptor metadata through the JSON formatter.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::PbLocal.PblSTriggerReflection.Descriptor.MessageTypes[1]; }
      }

      /// <summary>
      /// Explicit IMessage implementation that returns the same static descriptor, so code holding
      /// only the interface and code naming the class see one descriptor.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      /// <summary>
      /// Leaves every scalar at 0 and every sub-message null, which is the all-absent state. For
      /// such an instance WriteTo writes no bytes, CalculateSize returns 0 and GetHashCode returns
      /// 1.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public MSSceneTriggerResultData() {
      }

      /// <summary>
      /// Deep-copy constructor used by Clone. It runs the default constructor first. Scalars are
      /// copied by value, and each sub-message is cloned only when the source holds one, so a null
      /// in other stays null in the copy. Passing null for other throws NullReferenceException at
      /// the first field access.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public MSSceneTriggerResultData(MSSceneTriggerResultData other) : this() {
        resultType_ = other.resultType_;
        // The null test reads the backing field, while the Clone call goes through the property;
        // both reach the same object. Assigning the clone through the setter gives this instance
        // its own sub-message rather than a reference to the one inside other.
        LuaFunc = other.luaFunc_ != null ? other.LuaFunc.Clone() : null;
        sceneTriggerObjId_ = other.sceneTriggerObjId_;
        TransPositionInfo = other.transPositionInfo_ != null ? other.TransPositionInfo.Clone() : null;
        TransDoorInfo = other.transDoorInfo_ != null ? other.TransDoorInfo.Clone() : null;
        FishpondData = other.fishpondData_ != null ? other.FishpondData.Clone() : null;
        SummonMonster = other.summonMonster_ != null ? other.SummonMonster.Clone() : null;
        ArenaFightGroupInfo = other.arenaFightGroupInfo_ != null ? other.ArenaFightGroupInfo.Clone() : null;
        SceneAiEvent = other.sceneAiEvent_ != null ? other.SceneAiEvent.Clone() : null;
        TvNoticeInfo = other.tvNoticeInfo_ != null ? other.TvNoticeInfo.Clone() : null;
        AwardData = other.awardData_ != null ? other.AwardData.Clone() : null;
        CollectionWave = other.collectionWave_ != null ? other.CollectionWave.Clone() : null;
        WaveRefreshData = other.waveRefreshData_ != null ? other.WaveRefreshData.Clone() : null;
        WaveRefreshResetData = other.waveRefreshResetData_ != null ? other.WaveRefreshResetData.Clone() : null;
        ChargePowerData = other.chargePowerData_ != null ? other.ChargePowerData.Clone() : null;
        AddBuffInfo = other.addBuffInfo_ != null ? other.AddBuffInfo.Clone() : null;
        ResetWaveInfo = other.resetWaveInfo_ != null ? other.ResetWaveInfo.Clone() : null;
        AnimationData = other.animationData_ != null ? other.AnimationData.Clone() : null;
        CameraFadeData = other.cameraFadeData_ != null ? other.CameraFadeData.Clone() : null;
        // The int field 20 sits between two message fields because the copy follows field-number
        // order, not field kind. Like the other scalars it needs no null test.
        resultIndex_ = other.resultIndex_;
        CreateTransportData = other.createTransportData_ != null ? other.CreateTransportData.Clone() : null;
        ChangeLightmapInfo = other.changeLightmapInfo_ != null ? other.ChangeLightmapInfo.Clone() : null;
        TimeLineInfo = other.timeLineInfo_ != null ? other.TimeLineInfo.Clone() : null;
        SetVisibleInfo = other.setVisibleInfo_ != null ? other.SetVisibleInfo.Clone() : null;
        Elf = other.elf_ != null ? other.Elf.Clone() : null;
        TempChangeAnim = other.tempChangeAnim_ != null ? other.TempChangeAnim.Clone() : null;
        TimerInfo = other.timerInfo_ != null ? other.TimerInfo.Clone() : null;
        ObjAnimationData = other.objAnimationData_ != null ? other.ObjAnimationData.Clone() : null;
        EnableOrDisableGroupData = other.enableOrDisableGroupData_ != null ? other.EnableOrDisableGroupData.Clone() : null;
        DungeonsEnterData = other.dungeonsEnterData_ != null ? other.DungeonsEnterData.Clone() : null;
        TriggerClientGroupInfo = other.triggerClientGroupInfo_ != null ? other.TriggerClientGroupInfo.Clone() : null;
        EnableGuideData = other.enableGuideData_ != null ? other.EnableGuideData.Clone() : null;
        DisableGuideData = other.disableGuideData_ != null ? other.DisableGuideData.Clone() : null;
        WaveEventInfo = other.waveEventInfo_ != null ? other.WaveEventInfo.Clone() : null;
        FirerSceneEvents = other.firerSceneEvents_ != null ? other.FirerSceneEvents.Clone() : null;
        Record = other.record_ != null ? other.Record.Clone() : null;
        KillWavesInfo = other.killWavesInfo_ != null ? other.KillWavesInfo.Clone() : null;
        DelBuffInfo = other.delBuffInfo_ != null ? other.DelBuffInfo.Clone() : null;
        TransferToStateInfo = other.transferToStateInfo_ != null ? other.TransferToStateInfo.Clone() : null;
        CallBackByIdInfo = other.callBackByIdInfo_ != null ? other.CallBackByIdInfo.Clone() : null;
        AdventureTaskRecord = other.adventureTaskRecord_ != null ? other.AdventureTaskRecord.Clone() : null;
        SwitchSkyBoxData = other.switchSkyBoxData_ != null ? other.SwitchSkyBoxData.Clone() : null;
      }

      /// <summary>
      /// Returns a new instance built by the copy constructor. The copy goes only as deep as each
      /// sub-message type's own Clone makes it, but no sub-message object is shared at this level.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public MSSceneTriggerResultData Clone() {
        return new MSSceneTriggerResultData(this);
      }

      /// <summary>Field number for the "resultType" field.</summary>
      public const int ResultTypeFieldNumber = 1;
      /// <summary>
      /// Wire field 1. Zero is both the enum's default and the "absent" marker: WriteTo,
      /// CalculateSize, GetHashCode and MergeFrom(other) all skip a value of 0. As a result, an
      /// explicitly chosen enum member whose value is 0 cannot be told apart from an unset field.
      /// </summary>
      private global::PbLocal.ServerSceneTriggerResultType resultType_ = 0;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.ServerSceneTriggerResultType ResultType {
        get { return resultType_; }
        set {
          resultType_ = value;
        }
      }

      /// <summary>Field number for the "luaFunc" field.</summary>
      public const int LuaFuncFieldNumber = 2;
      /// <summary>
      /// Wire field 2, length-delimited. Null means absent. Setting null through the setter removes
      /// the field from WriteTo, CalculateSize, equality and the hash at once, because each of them
      /// checks this field.
      /// </summary>
      private global::PbLocal.MLuaFuncData luaFunc_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MLuaFuncData LuaFunc {
        get { return luaFunc_; }
        set {
          luaFunc_ = value;
        }
      }

      /// <summary>Field number for the "sceneTriggerObjId" field.</summary>
      public const int SceneTriggerObjIdFieldNumber = 3;
      /// <summary>
      /// Wire field 3, a plain int32 varint. Zero counts as absent. A negative value is still
      /// written, but it costs ten bytes because int32 varints are sign-extended to 64 bits.
      /// </summary>
      private int sceneTriggerObjId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int SceneTriggerObjId {
        get { return sceneTriggerObjId_; }
        set {
          sceneTriggerObjId_ = value;
        }
      }

      /// <summary>Field number for the "transPositionInfo" field.</summary>
      public const int TransPositionInfoFieldNumber = 4;
      /// <summary>
      /// Field 4 is the first message field written with a one-byte tag built as 4 shifted left 3
      /// bits, OR 2 for length-delimited: 32 + 2 = 34. Fields 2 through 15 all fit one tag byte in
      /// this way.
      /// </summary>
      private global::PbLocal.MSSceneTriggerResultTransPositionData transPositionInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultTransPositionData TransPositionInfo {
        get { return transPositionInfo_; }
        set {
          transPositionInfo_ = value;
        }
      }

      /// <summary>Field number for the "transDoorInfo" field.</summary>
      public const int TransDoorInfoFieldNumber = 5;
      private global::PbLocal.MSSceneTriggerResultTeleportDoorData transDoorInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultTeleportDoorData TransDoorInfo {
        get { return transDoorInfo_; }
        set {
          transDoorInfo_ = value;
        }
      }

      /// <summary>Field number for the "fishpondData" field.</summary>
      public const int FishpondDataFieldNumber = 6;
      private global::PbLocal.MSSceneTriggerResultFishpondData fishpondData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultFishpondData FishpondData {
        get { return fishpondData_; }
        set {
          fishpondData_ = value;
        }
      }

      /// <summary>Field number for the "summonMonster" field.</summary>
      public const int SummonMonsterFieldNumber = 7;
      /// <summary>
      /// Wire field 7, tag 58 (7 &lt;&lt; 3 = 56, plus wire type 2). Like every message field here,
      /// it is created on demand by the parser and is null until its tag appears.
      /// </summary>
      private global::PbLocal.MSSceneTriggerResultSummonMonster summonMonster_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultSummonMonster SummonMonster {
        get { return summonMonster_; }
        set {
          summonMonster_ = value;
        }
      }

      /// <summary>Field number for the "arenaFightGroupInfo" field.</summary>
      public const int ArenaFightGroupInfoFieldNumber = 8;
      private global::PbLocal.MSSceneTriggerResultArenaChangeFightGroup arenaFightGroupInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultArenaChangeFightGroup ArenaFightGroupInfo {
        get { return arenaFightGroupInfo_; }
        set {
          arenaFightGroupInfo_ = value;
        }
      }

      /// <summary>Field number for the "sceneAiEvent" field.</summary>
      public const int SceneAiEventFieldNumber = 9;
      private global::PbLocal.MSSceneTriggerResultSceneAIEvent sceneAiEvent_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultSceneAIEvent SceneAiEvent {
        get { return sceneAiEvent_; }
        set {
          sceneAiEvent_ = value;
        }
      }

      /// <summary>Field number for the "tvNoticeInfo" field.</summary>
      public const int TvNoticeInfoFieldNumber = 10;
      private global::PbLocal.MSSceneTriggerResultShowTVNotice tvNoticeInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultShowTVNotice TvNoticeInfo {
        get { return tvNoticeInfo_; }
        set {
          tvNoticeInfo_ = value;
        }
      }

      /// <summary>Field number for the "awardData" field.</summary>
      public const int AwardDataFieldNumber = 11;
      private global::PbLocal.MSSceneTriggerResultAwardData awardData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultAwardData AwardData {
        get { return awardData_; }
        set {
          awardData_ = value;
        }
      }

      /// <summary>Field number for the "collectionWave" field.</summary>
      public const int CollectionWaveFieldNumber = 12;
      /// <summary>
      /// Wire field 12, tag 98. The setter has no null check, so any instance or null may be
      /// assigned. A non-null but empty instance still produces two bytes on the wire: the tag and
      /// a zero length.
      /// </summary>
      private global::PbLocal.MSSceneTriggerResultCollectionWave collectionWave_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultCollectionWave CollectionWave {
        get { return collectionWave_; }
        set {
          collectionWave_ = value;
        }
      }

      /// <summary>Field number for the "waveRefreshData" field.</summary>
      public const int WaveRefreshDataFieldNumber = 13;
      private global::PbLocal.MSSceneTriggerResultWaveRefreshData waveRefreshData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultWaveRefreshData WaveRefreshData {
        get { return waveRefreshData_; }
        set {
          waveRefreshData_ = value;
        }
      }

      /// <summary>Field number for the "waveRefreshResetData" field.</summary>
      public const int WaveRefreshResetDataFieldNumber = 14;
      private global::PbLocal.MSSceneTriggerResultWaveRefreshResetData waveRefreshResetData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultWaveRefreshResetData WaveRefreshResetData {
        get { return waveRefreshResetData_; }
        set {
          waveRefreshResetData_ = value;
        }
      }

      /// <summary>Field number for the "chargePowerData" field.</summary>
      public const int ChargePowerDataFieldNumber = 15;
      /// <summary>
      /// Wire field 15, tag 122 (120 + 2). This is the highest field number whose tag still fits in
      /// one varint byte, because 15 &lt;&lt; 3 | 2 = 122 is below 128.
      /// </summary>
      private global::PbLocal.MSSceneTriggerResultChargePowerData chargePowerData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultChargePowerData ChargePowerData {
        get { return chargePowerData_; }
        set {
          chargePowerData_ = value;
        }
      }

      /// <summary>Field number for the "addBuffInfo" field.</summary>
      public const int AddBuffInfoFieldNumber = 16;
      /// <summary>
      /// Wire field 16 is the first field whose tag needs two bytes: 16 &lt;&lt; 3 | 2 = 130, which
      /// is not below 128. The varint is therefore split into the bytes 130 and 1. This is why
      /// CalculateSize adds 2 rather than 1 for this field and every later one.
      /// </summary>
      private global::PbLocal.MSSceneTriggerResultAddBuffData addBuffInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultAddBuffData AddBuffInfo {
        get { return addBuffInfo_; }
        set {
          addBuffInfo_ = value;
        }
      }

      /// <summary>Field number for the "resetWaveInfo" field.</summary>
      public const int ResetWaveInfoFieldNumber = 17;
      private global::PbLocal.MSSceneTriggerResultResetWavesData resetWaveInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultResetWavesData ResetWaveInfo {
        get { return resetWaveInfo_; }
        set {
          resetWaveInfo_ = value;
        }
      }

      /// <summary>Field number for the "animationData" field.</summary>
      public const int AnimationDataFieldNumber = 18;
      private global::PbLocal.MSSceneTriggerResultAnimation animationData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultAnimation AnimationData {
        get { return animationData_; }
        set {
          animationData_ = value;
        }
      }

      /// <summary>Field number for the "cameraFadeData" field.</summary>
      public const int CameraFadeDataFieldNumber = 19;
      private global::PbLocal.MSceneTriggerResultCameraFadeData cameraFadeData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSceneTriggerResultCameraFadeData CameraFadeData {
        get { return cameraFadeData_; }
        set {
          cameraFadeData_ = value;
        }
      }

      /// <summary>Field number for the "resultIndex" field.</summary>
      public const int ResultIndexFieldNumber = 20;
      /// <summary>
      /// Wire field 20, an int32 varint with tag 20 &lt;&lt; 3 | 0 = 160. It is the only scalar
      /// above field 15, so its tag costs two bytes. Zero means absent, as it does for
      /// SceneTriggerObjId.
      /// </summary>
      private int resultIndex_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int ResultIndex {
        get { return resultIndex_; }
        set {
          resultIndex_ = value;
        }
      }

      /// <summary>Field number for the "createTransportData" field.</summary>
      public const int CreateTransportDataFieldNumber = 21;
      /// <summary>
      /// Wire field 21, tag 170 (168 + 2), written as bytes 170, 1. Like the other sub-messages, it
      /// is merged rather than replaced when its field appears again in the input.
      /// </summary>
      private global::PbLocal.MSSceneTriggerResultCreateMazeTransportData createTransportData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultCreateMazeTransportData CreateTransportData {
        get { return createTransportData_; }
        set {
          createTransportData_ = value;
        }
      }

      /// <summary>Field number for the "changeLightmapInfo" field.</summary>
      public const int ChangeLightmapInfoFieldNumber = 22;
      private global::PbLocal.MSceneTriggerResultChangeWeatherData changeLightmapInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSceneTriggerResultChangeWeatherData ChangeLightmapInfo {
        get { return changeLightmapInfo_; }
        set {
          changeLightmapInfo_ = value;
        }
      }

      /// <summary>Field number for the "timeLineInfo" field.</summary>
      public const int TimeLineInfoFieldNumber = 23;
      private global::PbLocal.MSSceneTriggerResultTimeLineData timeLineInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultTimeLineData TimeLineInfo {
        get { return timeLineInfo_; }
        set {
          timeLineInfo_ = value;
        }
      }

      /// <summary>Field number for the "setVisibleInfo" field.</summary>
      public const int SetVisibleInfoFieldNumber = 24;
      private global::PbLocal.MSSceneTriggerResultSetVisibleData setVisibleInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultSetVisibleData SetVisibleInfo {
        get { return setVisibleInfo_; }
        set {
          setVisibleInfo_ = value;
        }
      }

      /// <summary>Field number for the "elf" field.</summary>
      public const int ElfFieldNumber = 25;
      private global::PbLocal.MSSceneTriggerResultElf elf_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultElf Elf {
        get { return elf_; }
        set {
          elf_ = value;
        }
      }

      /// <summary>Field number for the "tempChangeAnim" field.</summary>
      public const int TempChangeAnimFieldNumber = 26;
      private global::PbLocal.MSSceneTriggerResultTempChangeAnim tempChangeAnim_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultTempChangeAnim TempChangeAnim {
        get { return tempChangeAnim_; }
        set {
          tempChangeAnim_ = value;
        }
      }

      /// <summary>Field number for the "timerInfo" field.</summary>
      public const int TimerInfoFieldNumber = 27;
      private global::PbLocal.MSSceneTriggerResultTimerData timerInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultTimerData TimerInfo {
        get { return timerInfo_; }
        set {
          timerInfo_ = value;
        }
      }

      /// <summary>Field number for the "objAnimationData" field.</summary>
      public const int ObjAnimationDataFieldNumber = 28;
      private global::PbLocal.MSceneTriggerResultObjAnimation objAnimationData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSceneTriggerResultObjAnimation ObjAnimationData {
        get { return objAnimationData_; }
        set {
          objAnimationData_ = value;
        }
      }

      /// <summary>Field number for the "enableOrDisableGroupData" field.</summary>
      public const int EnableOrDisableGroupDataFieldNumber = 29;
      private global::PbLocal.MSSceneTriggerResultEnableOrDisableGroup enableOrDisableGroupData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultEnableOrDisableGroup EnableOrDisableGroupData {
        get { return enableOrDisableGroupData_; }
        set {
          enableOrDisableGroupData_ = value;
        }
      }

      /// <summary>Field number for the "dungeonsEnterData" field.</summary>
      public const int DungeonsEnterDataFieldNumber = 30;
      private global::PbLocal.MSSceneTriggerResultDungeonsEnter dungeonsEnterData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultDungeonsEnter DungeonsEnterData {
        get { return dungeonsEnterData_; }
        set {
          dungeonsEnterData_ = value;
        }
      }

      /// <summary>Field number for the "triggerClientGroupInfo" field.</summary>
      public const int TriggerClientGroupInfoFieldNumber = 31;
      private global::PbLocal.MSSceneTriggerResultGroupTriggerData triggerClientGroupInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultGroupTriggerData TriggerClientGroupInfo {
        get { return triggerClientGroupInfo_; }
        set {
          triggerClientGroupInfo_ = value;
        }
      }

      /// <summary>Field number for the "enableGuideData" field.</summary>
      public const int EnableGuideDataFieldNumber = 32;
      /// <summary>
      /// Wire field 32, tag 32 &lt;&lt; 3 | 2 = 258. This needs a second varint byte of 2, so
      /// WriteTo emits 130, 2, and the parser's switch matches the decoded value 258.
      /// </summary>
      private global::PbLocal.MSSceneTriggerResultEnableGuide enableGuideData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultEnableGuide EnableGuideData {
        get { return enableGuideData_; }
        set {
          enableGuideData_ = value;
        }
      }

      /// <summary>Field number for the "disableGuideData" field.</summary>
      public const int DisableGuideDataFieldNumber = 33;
      private global::PbLocal.MSSceneTriggerResultDisableGuide disableGuideData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultDisableGuide DisableGuideData {
        get { return disableGuideData_; }
        set {
          disableGuideData_ = value;
        }
      }

      /// <summary>Field number for the "waveEventInfo" field.</summary>
      public const int WaveEventInfoFieldNumber = 34;
      private global::PbLocal.MSSceneTriggerResultWaveEvent waveEventInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultWaveEvent WaveEventInfo {
        get { return waveEventInfo_; }
        set {
          waveEventInfo_ = value;
        }
      }

      /// <summary>Field number for the "firerSceneEvents" field.</summary>
      public const int FirerSceneEventsFieldNumber = 35;
      private global::PbLocal.MSSceneTriggerResultFirerSceneEvent firerSceneEvents_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultFirerSceneEvent FirerSceneEvents {
        get { return firerSceneEvents_; }
        set {
          firerSceneEvents_ = value;
        }
      }

      /// <summary>Field number for the "record" field.</summary>
      public const int RecordFieldNumber = 36;
      /// <summary>
      /// Wire field 36, tag 290 (288 + 2), written as 162, 2. The backing field is named record_
      /// and is exposed as Record.
      /// </summary>
      private global::PbLocal.MSSceneTriggerResultRecordSceneTriggerState record_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultRecordSceneTriggerState Record {
        get { return record_; }
        set {
          record_ = value;
        }
      }

      /// <summary>Field number for the "killWavesInfo" field.</summary>
      public const int KillWavesInfoFieldNumber = 37;
      private global::PbLocal.MSSceneTriggerResultKillWaves killWavesInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultKillWaves KillWavesInfo {
        get { return killWavesInfo_; }
        set {
          killWavesInfo_ = value;
        }
      }

      /// <summary>Field number for the "delBuffInfo" field.</summary>
      public const int DelBuffInfoFieldNumber = 38;
      private global::PbLocal.MSSceneTriggerResultDelBuffData delBuffInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultDelBuffData DelBuffInfo {
        get { return delBuffInfo_; }
        set {
          delBuffInfo_ = value;
        }
      }

      /// <summary>Field number for the "transferToStateInfo" field.</summary>
      public const int TransferToStateInfoFieldNumber = 39;
      private global::PbLocal.MSSceneTriggerResultTransferToState transferToStateInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultTransferToState TransferToStateInfo {
        get { return transferToStateInfo_; }
        set {
          transferToStateInfo_ = value;
        }
      }

      /// <summary>Field number for the "callBackByIdInfo" field.</summary>
      public const int CallBackByIdInfoFieldNumber = 40;
      private global::PbLocal.MSSceneTriggerResultCallBackByIdData callBackByIdInfo_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultCallBackByIdData CallBackByIdInfo {
        get { return callBackByIdInfo_; }
        set {
          callBackByIdInfo_ = value;
        }
      }

      /// <summary>Field number for the "adventureTaskRecord" field.</summary>
      public const int AdventureTaskRecordFieldNumber = 41;
      private global::PbLocal.MSSceneTriggerResultAdventureTaskRecord adventureTaskRecord_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultAdventureTaskRecord AdventureTaskRecord {
        get { return adventureTaskRecord_; }
        set {
          adventureTaskRecord_ = value;
        }
      }

      /// <summary>Field number for the "switchSkyBoxData" field.</summary>
      public const int SwitchSkyBoxDataFieldNumber = 42;
      /// <summary>
      /// Wire field 42, the highest field here, tag 338 (336 + 2), written as 210, 2. Field numbers
      /// up to 2047 still fit a two-byte tag, so a new field added after this one would keep the
      /// size step of 2 in CalculateSize.
      /// </summary>
      private global::PbLocal.MSSceneTriggerResultSwitchSkyBoxData switchSkyBoxData_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::PbLocal.MSSceneTriggerResultSwitchSkyBoxData SwitchSkyBoxData {
        get { return switchSkyBoxData_; }
        set {
          switchSkyBoxData_ = value;
        }
      }

      /// <summary>
      /// Untyped overload. The `as` cast yields null both for a null argument and for an object of
      /// any other type, and the typed overload answers false for null. So comparing with a
      /// non-message value returns false rather than throwing.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as MSSceneTriggerResultData);
      }

      /// <summary>
      /// Compares field by field in field-number order and returns false at the first difference.
      /// The two reference checks cover null and the self-comparison before any field is read.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(MSSceneTriggerResultData other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Scalars compare by value: ResultType and the two int fields. A ResultType that holds an
        // undeclared integer compares equal only to the same integer.
        if (ResultType != other.ResultType) return false;
        // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls the
        // sub-message's own Equals. So an absent sub-message and a present-but-empty one are
        // unequal, which matches WriteTo writing a tag and zero length for the empty one.
        if (!object.Equals(LuaFunc, other.LuaFunc)) return false;
        if (SceneTriggerObjId != other.SceneTriggerObjId) return false;
        if (!object.Equals(TransPositionInfo, other.TransPositionInfo)) return false;
        if (!object.Equals(TransDoorInfo, other.TransDoorInfo)) return false;
        if (!object.Equals(FishpondData, other.FishpondData)) return false;
        if (!object.Equals(SummonMonster, other.SummonMonster)) return false;
        if (!object.Equals(ArenaFightGroupInfo, other.ArenaFightGroupInfo)) return false;
        if (!object.Equals(SceneAiEvent, other.SceneAiEvent)) return false;
        if (!object.Equals(TvNoticeInfo, other.TvNoticeInfo)) return false;
        if (!object.Equals(AwardData, other.AwardData)) return false;
        if (!object.Equals(CollectionWave, other.CollectionWave)) return false;
        if (!object.Equals(WaveRefreshData, other.WaveRefreshData)) return false;
        if (!object.Equals(WaveRefreshResetData, other.WaveRefreshResetData)) return false;
        if (!object.Equals(ChargePowerData, other.ChargePowerData)) return false;
        if (!object.Equals(AddBuffInfo, other.AddBuffInfo)) return false;
        if (!object.Equals(ResetWaveInfo, other.ResetWaveInfo)) return false;
        if (!object.Equals(AnimationData, other.AnimationData)) return false;
        if (!object.Equals(CameraFadeData, other.CameraFadeData)) return false;
        if (ResultIndex != other.ResultIndex) return false;
        if (!object.Equals(CreateTransportData, other.CreateTransportData)) return false;
        if (!object.Equals(ChangeLightmapInfo, other.ChangeLightmapInfo)) return false;
        if (!object.Equals(TimeLineInfo, other.TimeLineInfo)) return false;
        if (!object.Equals(SetVisibleInfo, other.SetVisibleInfo)) return false;
        if (!object.Equals(Elf, other.Elf)) return false;
        if (!object.Equals(TempChangeAnim, other.TempChangeAnim)) return false;
        if (!object.Equals(TimerInfo, other.TimerInfo)) return false;
        if (!object.Equals(ObjAnimationData, other.ObjAnimationData)) return false;
        if (!object.Equals(EnableOrDisableGroupData, other.EnableOrDisableGroupData)) return false;
        if (!object.Equals(DungeonsEnterData, other.DungeonsEnterData)) return false;
        if (!object.Equals(TriggerClientGroupInfo, other.TriggerClientGroupInfo)) return false;
        if (!object.Equals(EnableGuideData, other.EnableGuideData)) return false;
        if (!object.Equals(DisableGuideData, other.DisableGuideData)) return false;
        if (!object.Equals(WaveEventInfo, other.WaveEventInfo)) return false;
        if (!object.Equals(FirerSceneEvents, other.FirerSceneEvents)) return false;
        if (!object.Equals(Record, other.Record)) return false;
        if (!object.Equals(KillWavesInfo, other.KillWavesInfo)) return false;
        if (!object.Equals(DelBuffInfo, other.DelBuffInfo)) return false;
        if (!object.Equals(TransferToStateInfo, other.TransferToStateInfo)) return false;
        if (!object.Equals(CallBackByIdInfo, other.CallBackByIdInfo)) return false;
        if (!object.Equals(AdventureTaskRecord, other.AdventureTaskRecord)) return false;
        if (!object.Equals(SwitchSkyBoxData, other.SwitchSkyBoxData)) return false;
        return true;
      }

      /// <summary>
      /// Starts at 1 and XORs in the hash of each non-default field, using the same presence tests
      /// as WriteTo. Equal instances therefore hash equally. The hash changes whenever a field is
      /// mutated, so an instance must not be changed while it is a key in a hash-based collection.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // XOR ignores order and can cancel: SceneTriggerObjId = 5 with ResultIndex = 5 gives 1 ^ 5
        // ^ 5 = 1, the same as an empty instance. That is only a collision; Equals still tells the
        // two apart.
        if (ResultType != 0) hash ^= ResultType.GetHashCode();
        // The presence test uses the backing field, but the hash is taken through the property.
        // Both read the same reference, so the null check guards the call.
        if (luaFunc_ != null) hash ^= LuaFunc.GetHashCode();
        if (SceneTriggerObjId != 0) hash ^= SceneTriggerObjId.GetHashCode();
        if (transPositionInfo_ != null) hash ^= TransPositionInfo.GetHashCode();
        if (transDoorInfo_ != null) hash ^= TransDoorInfo.GetHashCode();
        if (fishpondData_ != null) hash ^= FishpondData.GetHashCode();
        if (summonMonster_ != null) hash ^= SummonMonster.GetHashCode();
        if (arenaFightGroupInfo_ != null) hash ^= ArenaFightGroupInfo.GetHashCode();
        if (sceneAiEvent_ != null) hash ^= SceneAiEvent.GetHashCode();
        if (tvNoticeInfo_ != null) hash ^= TvNoticeInfo.GetHashCode();
        if (awardData_ != null) hash ^= AwardData.GetHashCode();
        if (collectionWave_ != null) hash ^= CollectionWave.GetHashCode();
        if (waveRefreshData_ != null) hash ^= WaveRefreshData.GetHashCode();
        if (waveRefreshResetData_ != null) hash ^= WaveRefreshResetData.GetHashCode();
        if (chargePowerData_ != null) hash ^= ChargePowerData.GetHashCode();
        if (addBuffInfo_ != null) hash ^= AddBuffInfo.GetHashCode();
        if (resetWaveInfo_ != null) hash ^= ResetWaveInfo.GetHashCode();
        if (animationData_ != null) hash ^= AnimationData.GetHashCode();
        if (cameraFadeData_ != null) hash ^= CameraFadeData.GetHashCode();
        if (ResultIndex != 0) hash ^= ResultIndex.GetHashCode();
        if (createTransportData_ != null) hash ^= CreateTransportData.GetHashCode();
        if (changeLightmapInfo_ != null) hash ^= ChangeLightmapInfo.GetHashCode();
        if (timeLineInfo_ != null) hash ^= TimeLineInfo.GetHashCode();
        if (setVisibleInfo_ != null) hash ^= SetVisibleInfo.GetHashCode();
        if (elf_ != null) hash ^= Elf.GetHashCode();
        if (tempChangeAnim_ != null) hash ^= TempChangeAnim.GetHashCode();
        if (timerInfo_ != null) hash ^= TimerInfo.GetHashCode();
        if (objAnimationData_ != null) hash ^= ObjAnimationData.GetHashCode();
        if (enableOrDisableGroupData_ != null) hash ^= EnableOrDisableGroupData.GetHashCode();
        if (dungeonsEnterData_ != null) hash ^= DungeonsEnterData.GetHashCode();
        if (triggerClientGroupInfo_ != null) hash ^= TriggerClientGroupInfo.GetHashCode();
        if (enableGuideData_ != null) hash ^= EnableGuideData.GetHashCode();
        if (disableGuideData_ != null) hash ^= DisableGuideData.GetHashCode();
        if (waveEventInfo_ != null) hash ^= WaveEventInfo.GetHashCode();
        if (firerSceneEvents_ != null) hash ^= FirerSceneEvents.GetHashCode();
        if (record_ != null) hash ^= Record.GetHashCode();
        if (killWavesInfo_ != null) hash ^= KillWavesInfo.GetHashCode();
        if (delBuffInfo_ != null) hash ^= DelBuffInfo.GetHashCode();
        if (transferToStateInfo_ != null) hash ^= TransferToStateInfo.GetHashCode();
        if (callBackByIdInfo_ != null) hash ^= CallBackByIdInfo.GetHashCode();
        if (adventureTaskRecord_ != null) hash ^= AdventureTaskRecord.GetHashCode();
        if (switchSkyBoxData_ != null) hash ^= SwitchSkyBoxData.GetHashCode();
        return hash;
      }

      /// <summary>
      /// Renders the message as JSON text through JsonFormatter.ToDiagnosticString. It is meant for
      /// logs and debugging, not as an alternative wire format for storing or sending data.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      /// <summary>
      /// Writes each present field as a tag followed by its value, in ascending field number. The
      /// presence tests match CalculateSize one for one; a length computed from CalculateSize only
      /// fits the written bytes while the two stay in step. For example, ResultType = 3 alone
      /// produces the bytes 08 03.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        if (ResultType != 0) {
          // Tag 8 is field 1 shifted left 3 bits with wire type 0 (varint).
          output.WriteRawTag(8);
          output.WriteEnum((int) ResultType);
        }
        if (luaFunc_ != null) {
          // Tag 18 is (2 << 3) | 2, meaning length-delimited. WriteMessage writes the nested
          // message's size as a varint and then its bytes.
          output.WriteRawTag(18);
          output.WriteMessage(LuaFunc);
        }
        if (SceneTriggerObjId != 0) {
          // Tag 24 is (3 << 3) | 0. WriteInt32 sign-extends negatives, so -1 costs ten value
          // bytes.
          output.WriteRawTag(24);
          output.WriteInt32(SceneTriggerObjId);
        }
        if (transPositionInfo_ != null) {
          output.WriteRawTag(34);
          output.WriteMessage(TransPositionInfo);
        }
        if (transDoorInfo_ != null) {
          output.WriteRawTag(42);
          output.WriteMessage(TransDoorInfo);
        }
        if (fishpondData_ != null) {
          output.WriteRawTag(50);
          output.WriteMessage(FishpondData);
        }
        if (summonMonster_ != null) {
          output.WriteRawTag(58);
          output.WriteMessage(SummonMonster);
        }
        if (arenaFightGroupInfo_ != null) {
          output.WriteRawTag(66);
          output.WriteMessage(ArenaFightGroupInfo);
        }
        if (sceneAiEvent_ != null) {
          output.WriteRawTag(74);
          output.WriteMessage(SceneAiEvent);
        }
        if (tvNoticeInfo_ != null) {
          output.WriteRawTag(82);
          output.WriteMessage(TvNoticeInfo);
        }
        if (awardData_ != null) {
          output.WriteRawTag(90);
          output.WriteMessage(AwardData);
        }
        if (collectionWave_ != null) {
          output.WriteRawTag(98);
          output.WriteMessage(CollectionWave);
        }
        if (waveRefreshData_ != null) {
          output.WriteRawTag(106);
          output.WriteMessage(WaveRefreshData);
        }
        if (waveRefreshResetData_ != null) {
          output.WriteRawTag(114);
          output.WriteMessage(WaveRefreshResetData);
        }
        if (chargePowerData_ != null) {
          output.WriteRawTag(122);
          output.WriteMessage(ChargePowerData);
        }
        if (addBuffInfo_ != null) {
          // The two raw bytes form a little-endian base-128 varint: (130 & 0x7F) + 1 × 128 = 2 +
          // 128 = 130, the tag for field 16 with wire type 2.
          output.WriteRawTag(130, 1);
          output.WriteMessage(AddBuffInfo);
        }
        if (resetWaveInfo_ != null) {
          output.WriteRawTag(138, 1);
          output.WriteMessage(ResetWaveInfo);
        }
        if (animationData_ != null) {
          output.WriteRawTag(146, 1);
          output.WriteMessage(AnimationData);
        }
        if (cameraFadeData_ != null) {
          output.WriteRawTag(154, 1);
          output.WriteMessage(CameraFadeData);
        }
        if (ResultIndex != 0) {
          // The bytes 160, 1 decode to (160 & 0x7F) + 128 = 32 + 128 = 160 = (20 << 3) | 0, so
          // ResultIndex is written as a varint.
          output.WriteRawTag(160, 1);
          output.WriteInt32(ResultIndex);
        }
        if (createTransportData_ != null) {
          output.WriteRawTag(170, 1);
          output.WriteMessage(CreateTransportData);
        }
        if (changeLightmapInfo_ != null) {
          output.WriteRawTag(178, 1);
          output.WriteMessage(ChangeLightmapInfo);
        }
        if (timeLineInfo_ != null) {
          output.WriteRawTag(186, 1);
          output.WriteMessage(TimeLineInfo);
        }
        if (setVisibleInfo_ != null) {
          output.WriteRawTag(194, 1);
          output.WriteMessage(SetVisibleInfo);
        }
        if (elf_ != null) {
          output.WriteRawTag(202, 1);
          output.WriteMessage(Elf);
        }
        if (tempChangeAnim_ != null) {
          output.WriteRawTag(210, 1);
          output.WriteMessage(TempChangeAnim);
        }
        if (timerInfo_ != null) {
          output.WriteRawTag(218, 1);
          output.WriteMessage(TimerInfo);
        }
        if (objAnimationData_ != null) {
          output.WriteRawTag(226, 1);
          output.WriteMessage(ObjAnimationData);
        }
        if (enableOrDisableGroupData_ != null) {
          output.WriteRawTag(234, 1);
          output.WriteMessage(EnableOrDisableGroupData);
        }
        if (dungeonsEnterData_ != null) {
          output.WriteRawTag(242, 1);
          output.WriteMessage(DungeonsEnterData);
        }
        if (triggerClientGroupInfo_ != null) {
          output.WriteRawTag(250, 1);
          output.WriteMessage(TriggerClientGroupInfo);
        }
        if (enableGuideData_ != null) {
          // From this field on, the second tag byte is 2: (130 & 0x7F) + 2 × 128 = 2 + 256 = 258 =
          // (32 << 3) | 2.
          output.WriteRawTag(130, 2);
          output.WriteMessage(EnableGuideData);
        }
        if (disableGuideData_ != null) {
          output.WriteRawTag(138, 2);
          output.WriteMessage(DisableGuideData);
        }
        if (waveEventInfo_ != null) {
          output.WriteRawTag(146, 2);
          output.WriteMessage(WaveEventInfo);
        }
        if (firerSceneEvents_ != null) {
          output.WriteRawTag(154, 2);
          output.WriteMessage(FirerSceneEvents);
        }
        if (record_ != null) {
          output.WriteRawTag(162, 2);
          output.WriteMessage(Record);
        }
        if (killWavesInfo_ != null) {
          output.WriteRawTag(170, 2);
          output.WriteMessage(KillWavesInfo);
        }
        if (delBuffInfo_ != null) {
          output.WriteRawTag(178, 2);
          output.WriteMessage(DelBuffInfo);
        }
        if (transferToStateInfo_ != null) {
          output.WriteRawTag(186, 2);
          output.WriteMessage(TransferToStateInfo);
        }
        if (callBackByIdInfo_ != null) {
          output.WriteRawTag(194, 2);
          output.WriteMessage(CallBackByIdInfo);
        }
        if (adventureTaskRecord_ != null) {
          output.WriteRawTag(202, 2);
          output.WriteMessage(AdventureTaskRecord);
        }
        if (switchSkyBoxData_ != null) {
          // The bytes 210, 2 give 82 + 256 = 338 = (42 << 3) | 2. Any new field must add both a
          // matching write here and a matching size term in CalculateSize.
          output.WriteRawTag(210, 2);
          output.WriteMessage(SwitchSkyBoxData);
        }
      }

      /// <summary>
      /// Adds up tag bytes plus encoded value bytes for every field that WriteTo would emit, using
      /// identical presence tests. For example, ResultType = 3 and SceneTriggerObjId = 300 give (1
      /// + 1) + (1 + 2) = 5, because 300 needs two varint bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (ResultType != 0) {
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResultType);
        }
        if (luaFunc_ != null) {
          // ComputeMessageSize counts the nested message's length prefix plus its own
          // CalculateSize. An empty sub-message therefore adds 1 tag byte plus 1 length byte (0),
          // or 2 bytes in all.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(LuaFunc);
        }
        if (SceneTriggerObjId != 0) {
          // Varint size depends on magnitude: values 1 to 127 take one byte and 128 to 16383 take
          // two, while any negative int32 takes ten.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneTriggerObjId);
        }
        if (transPositionInfo_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransPositionInfo);
        }
        if (transDoorInfo_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransDoorInfo);
        }
        if (fishpondData_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(FishpondData);
        }
        if (summonMonster_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(SummonMonster);
        }
        if (arenaFightGroupInfo_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArenaFightGroupInfo);
        }
        if (sceneAiEvent_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(SceneAiEvent);
        }
        if (tvNoticeInfo_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(TvNoticeInfo);
        }
        if (awardData_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(AwardData);
        }
        if (collectionWave_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectionWave);
        }
        if (waveRefreshData_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaveRefreshData);
        }
        if (waveRefreshResetData_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaveRefreshResetData);
        }
        if (chargePowerData_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChargePowerData);
        }
        if (addBuffInfo_ != null) {
          // The constant becomes 2 here because field 16 is the first with a two-byte tag, as seen
          // in WriteTo's 130, 1.
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(AddBuffInfo);
        }
        if (resetWaveInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResetWaveInfo);
        }
        if (animationData_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(AnimationData);
        }
        if (cameraFadeData_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(CameraFadeData);
        }
        if (ResultIndex != 0) {
          // ResultIndex = 300 adds 2 tag bytes plus 2 varint bytes (0xAC 0x02), which is 4 bytes
          // in total.
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(ResultIndex);
        }
        if (createTransportData_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(CreateTransportData);
        }
        if (changeLightmapInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChangeLightmapInfo);
        }
        if (timeLineInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TimeLineInfo);
        }
        if (setVisibleInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetVisibleInfo);
        }
        if (elf_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Elf);
        }
        if (tempChangeAnim_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TempChangeAnim);
        }
        if (timerInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TimerInfo);
        }
        if (objAnimationData_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjAnimationData);
        }
        if (enableOrDisableGroupData_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EnableOrDisableGroupData);
        }
        if (dungeonsEnterData_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(DungeonsEnterData);
        }
        if (triggerClientGroupInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TriggerClientGroupInfo);
        }
        if (enableGuideData_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(EnableGuideData);
        }
        if (disableGuideData_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(DisableGuideData);
        }
        if (waveEventInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(WaveEventInfo);
        }
        if (firerSceneEvents_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(FirerSceneEvents);
        }
        if (record_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Record);
        }
        if (killWavesInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(KillWavesInfo);
        }
        if (delBuffInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(DelBuffInfo);
        }
        if (transferToStateInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TransferToStateInfo);
        }
        if (callBackByIdInfo_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(CallBackByIdInfo);
        }
        if (adventureTaskRecord_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(AdventureTaskRecord);
        }
        if (switchSkyBoxData_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(SwitchSkyBoxData);
        }
        return size;
      }

      /// <summary>
      /// Overlays other onto this instance. A null other is ignored. Scalars are copied only when
      /// other's value is non-zero, so a zero in other never clears a value here. Sub-messages are
      /// merged recursively rather than replaced, and fields that are absent in other leave this
      /// instance's values untouched.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(MSSceneTriggerResultData other) {
        if (other == null) {
          return;
        }
        // Example: if this.ResultType is 2 and other.ResultType is 0, the result stays 2; if
        // other's is 5, the result becomes 5.
        if (other.ResultType != 0) {
          ResultType = other.ResultType;
        }
        if (other.luaFunc_ != null) {
          // When this side has no sub-message yet, a fresh instance is created and other's data is
          // merged into it. The merged result therefore never shares other's sub-message object.
          if (luaFunc_ == null) {
            luaFunc_ = new global::PbLocal.MLuaFuncData();
          }
          // When both sides already hold the sub-message, its fields combine by that type's own
          // MergeFrom instead of being replaced wholesale.
          LuaFunc.MergeFrom(other.LuaFunc);
        }
        if (other.SceneTriggerObjId != 0) {
          SceneTriggerObjId = other.SceneTriggerObjId;
        }
        if (other.transPositionInfo_ != null) {
          if (transPositionInfo_ == null) {
            transPositionInfo_ = new global::PbLocal.MSSceneTriggerResultTransPositionData();
          }
          TransPositionInfo.MergeFrom(other.TransPositionInfo);
        }
        if (other.transDoorInfo_ != null) {
          if (transDoorInfo_ == null) {
            transDoorInfo_ = new global::PbLocal.MSSceneTriggerResultTeleportDoorData();
          }
          TransDoorInfo.MergeFrom(other.TransDoorInfo);
        }
        if (other.fishpondData_ != null) {
          if (fishpondData_ == null) {
            fishpondData_ = new global::PbLocal.MSSceneTriggerResultFishpondData();
          }
          FishpondData.MergeFrom(other.FishpondData);
        }
        if (other.summonMonster_ != null) {
          if (summonMonster_ == null) {
            summonMonster_ = new global::PbLocal.MSSceneTriggerResultSummonMonster();
          }
          SummonMonster.MergeFrom(other.SummonMonster);
        }
        if (other.arenaFightGroupInfo_ != null) {
          if (arenaFightGroupInfo_ == null) {
            arenaFightGroupInfo_ = new global::PbLocal.MSSceneTriggerResultArenaChangeFightGroup();
          }
          ArenaFightGroupInfo.MergeFrom(other.ArenaFightGroupInfo);
        }
        if (other.sceneAiEvent_ != null) {
          if (sceneAiEvent_ == null) {
            sceneAiEvent_ = new global::PbLocal.MSSceneTriggerResultSceneAIEvent();
          }
          SceneAiEvent.MergeFrom(other.SceneAiEvent);
        }
        if (other.tvNoticeInfo_ != null) {
          if (tvNoticeInfo_ == null) {
            tvNoticeInfo_ = new global::PbLocal.MSSceneTriggerResultShowTVNotice();
          }
          TvNoticeInfo.MergeFrom(other.TvNoticeInfo);
        }
        if (other.awardData_ != null) {
          if (awardData_ == null) {
            awardData_ = new global::PbLocal.MSSceneTriggerResultAwardData();
          }
          AwardData.MergeFrom(other.AwardData);
        }
        if (other.collectionWave_ != null) {
          if (collectionWave_ == null) {
            collectionWave_ = new global::PbLocal.MSSceneTriggerResultCollectionWave();
          }
          CollectionWave.MergeFrom(other.CollectionWave);
        }
        if (other.waveRefreshData_ != null) {
          if (waveRefreshData_ == null) {
            waveRefreshData_ = new global::PbLocal.MSSceneTriggerResultWaveRefreshData();
          }
          WaveRefreshData.MergeFrom(other.WaveRefreshData);
        }
        if (other.waveRefreshResetData_ != null) {
          if (waveRefreshResetData_ == null) {
            waveRefreshResetData_ = new global::PbLocal.MSSceneTriggerResultWaveRefreshResetData();
          }
          WaveRefreshResetData.MergeFrom(other.WaveRefreshResetData);
        }
        if (other.chargePowerData_ != null) {
          if (chargePowerData_ == null) {
            chargePowerData_ = new global::PbLocal.MSSceneTriggerResultChargePowerData();
          }
          ChargePowerData.MergeFrom(other.ChargePowerData);
        }
        if (other.addBuffInfo_ != null) {
          if (addBuffInfo_ == null) {
            addBuffInfo_ = new global::PbLocal.MSSceneTriggerResultAddBuffData();
          }
          AddBuffInfo.MergeFrom(other.AddBuffInfo);
        }
        if (other.resetWaveInfo_ != null) {
          if (resetWaveInfo_ == null) {
            resetWaveInfo_ = new global::PbLocal.MSSceneTriggerResultResetWavesData();
          }
          ResetWaveInfo.MergeFrom(other.ResetWaveInfo);
        }
        if (other.animationData_ != null) {
          if (animationData_ == null) {
            animationData_ = new global::PbLocal.MSSceneTriggerResultAnimation();
          }
          AnimationData.MergeFrom(other.AnimationData);
        }
        if (other.cameraFadeData_ != null) {
          if (cameraFadeData_ == null) {
            cameraFadeData_ = new global::PbLocal.MSceneTriggerResultCameraFadeData();
          }
          CameraFadeData.MergeFrom(other.CameraFadeData);
        }
        if (other.ResultIndex != 0) {
          ResultIndex = other.ResultIndex;
        }
        if (other.createTransportData_ != null) {
          if (createTransportData_ == null) {
            createTransportData_ = new global::PbLocal.MSSceneTriggerResultCreateMazeTransportData();
          }
          CreateTransportData.MergeFrom(other.CreateTransportData);
        }
        if (other.changeLightmapInfo_ != null) {
          if (changeLightmapInfo_ == null) {
            changeLightmapInfo_ = new global::PbLocal.MSceneTriggerResultChangeWeatherData();
          }
          ChangeLightmapInfo.MergeFrom(other.ChangeLightmapInfo);
        }
        if (other.timeLineInfo_ != null) {
          if (timeLineInfo_ == null) {
            timeLineInfo_ = new global::PbLocal.MSSceneTriggerResultTimeLineData();
          }
          TimeLineInfo.MergeFrom(other.TimeLineInfo);
        }
        if (other.setVisibleInfo_ != null) {
          if (setVisibleInfo_ == null) {
            setVisibleInfo_ = new global::PbLocal.MSSceneTriggerResultSetVisibleData();
          }
          SetVisibleInfo.MergeFrom(other.SetVisibleInfo);
        }
        if (other.elf_ != null) {
          if (elf_ == null) {
            elf_ = new global::PbLocal.MSSceneTriggerResultElf();
          }
          Elf.MergeFrom(other.Elf);
        }
        if (other.tempChangeAnim_ != null) {
          if (tempChangeAnim_ == null) {
            tempChangeAnim_ = new global::PbLocal.MSSceneTriggerResultTempChangeAnim();
          }
          TempChangeAnim.MergeFrom(other.TempChangeAnim);
        }
        if (other.timerInfo_ != null) {
          if (timerInfo_ == null) {
            timerInfo_ = new global::PbLocal.MSSceneTriggerResultTimerData();
          }
          TimerInfo.MergeFrom(other.TimerInfo);
        }
        if (other.objAnimationData_ != null) {
          if (objAnimationData_ == null) {
            objAnimationData_ = new global::PbLocal.MSceneTriggerResultObjAnimation();
          }
          ObjAnimationData.MergeFrom(other.ObjAnimationData);
        }
        if (other.enableOrDisableGroupData_ != null) {
          if (enableOrDisableGroupData_ == null) {
            enableOrDisableGroupData_ = new global::PbLocal.MSSceneTriggerResultEnableOrDisableGroup();
          }
          EnableOrDisableGroupData.MergeFrom(other.EnableOrDisableGroupData);
        }
        if (other.dungeonsEnterData_ != null) {
          if (dungeonsEnterData_ == null) {
            dungeonsEnterData_ = new global::PbLocal.MSSceneTriggerResultDungeonsEnter();
          }
          DungeonsEnterData.MergeFrom(other.DungeonsEnterData);
        }
        if (other.triggerClientGroupInfo_ != null) {
          if (triggerClientGroupInfo_ == null) {
            triggerClientGroupInfo_ = new global::PbLocal.MSSceneTriggerResultGroupTriggerData();
          }
          TriggerClientGroupInfo.MergeFrom(other.TriggerClientGroupInfo);
        }
        if (other.enableGuideData_ != null) {
          if (enableGuideData_ == null) {
            enableGuideData_ = new global::PbLocal.MSSceneTriggerResultEnableGuide();
          }
          EnableGuideData.MergeFrom(other.EnableGuideData);
        }
        if (other.disableGuideData_ != null) {
          if (disableGuideData_ == null) {
            disableGuideData_ = new global::PbLocal.MSSceneTriggerResultDisableGuide();
          }
          DisableGuideData.MergeFrom(other.DisableGuideData);
        }
        if (other.waveEventInfo_ != null) {
          if (waveEventInfo_ == null) {
            waveEventInfo_ = new global::PbLocal.MSSceneTriggerResultWaveEvent();
          }
          WaveEventInfo.MergeFrom(other.WaveEventInfo);
        }
        if (other.firerSceneEvents_ != null) {
          if (firerSceneEvents_ == null) {
            firerSceneEvents_ = new global::PbLocal.MSSceneTriggerResultFirerSceneEvent();
          }
          FirerSceneEvents.MergeFrom(other.FirerSceneEvents);
        }
        if (other.record_ != null) {
          if (record_ == null) {
            record_ = new global::PbLocal.MSSceneTriggerResultRecordSceneTriggerState();
          }
          Record.MergeFrom(other.Record);
        }
        if (other.killWavesInfo_ != null) {
          if (killWavesInfo_ == null) {
            killWavesInfo_ = new global::PbLocal.MSSceneTriggerResultKillWaves();
          }
          KillWavesInfo.MergeFrom(other.KillWavesInfo);
        }
        if (other.delBuffInfo_ != null) {
          if (delBuffInfo_ == null) {
            delBuffInfo_ = new global::PbLocal.MSSceneTriggerResultDelBuffData();
          }
          DelBuffInfo.MergeFrom(other.DelBuffInfo);
        }
        if (other.transferToStateInfo_ != null) {
          if (transferToStateInfo_ == null) {
            transferToStateInfo_ = new global::PbLocal.MSSceneTriggerResultTransferToState();
          }
          TransferToStateInfo.MergeFrom(other.TransferToStateInfo);
        }
        if (other.callBackByIdInfo_ != null) {
          if (callBackByIdInfo_ == null) {
            callBackByIdInfo_ = new global::PbLocal.MSSceneTriggerResultCallBackByIdData();
          }
          CallBackByIdInfo.MergeFrom(other.CallBackByIdInfo);
        }
        if (other.adventureTaskRecord_ != null) {
          if (adventureTaskRecord_ == null) {
            adventureTaskRecord_ = new global::PbLocal.MSSceneTriggerResultAdventureTaskRecord();
          }
          AdventureTaskRecord.MergeFrom(other.AdventureTaskRecord);
        }
        if (other.switchSkyBoxData_ != null) {
          if (switchSkyBoxData_ == null) {
            switchSkyBoxData_ = new global::PbLocal.MSSceneTriggerResultSwitchSkyBoxData();
          }
          SwitchSkyBoxData.MergeFrom(other.SwitchSkyBoxData);
        }
      }

      /// <summary>
      /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      /// nested message's length limit. Each case matches the full tag, field and wire type
      /// together. The method merges into the existing state without clearing it, so calling it on
      /// a filled instance overlays the new data.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            // Any unmatched tag, whether an unknown field number or a known number with an
            // unexpected wire type, is consumed by SkipLastField so that the next ReadTag lands on
            // a field boundary. Skipped fields are not kept, so parsing and then calling WriteTo
            // drops them.
            default:
              input.SkipLastField();
              break;
            case 8: {
              // The integer is cast to the enum without checking that it matches a declared
              // member. If field 1 appears twice, the last value wins.
              resultType_ = (global::PbLocal.ServerSceneTriggerResultType) input.ReadEnum();
              break;
            }
            case 18: {
              // The sub-message is created only on first sight. If the same field appears again,
              // ReadMessage merges into the existing object, following protobuf's rule that
              // repeated occurrences of a message field are concatenated.
              if (luaFunc_ == null) {
                luaFunc_ = new global::PbLocal.MLuaFuncData();
              }
              input.ReadMessage(luaFunc_);
              break;
            }
            case 24: {
              // This case assigns through the property, while case 8 writes the backing field
              // directly; for these plain setters the effect is the same. A repeated field 3 keeps
              // its last value.
              SceneTriggerObjId = input.ReadInt32();
              break;
            }
            case 34: {
              if (transPositionInfo_ == null) {
                transPositionInfo_ = new global::PbLocal.MSSceneTriggerResultTransPositionData();
              }
              input.ReadMessage(transPositionInfo_);
              break;
            }
            case 42: {
              if (transDoorInfo_ == null) {
                transDoorInfo_ = new global::PbLocal.MSSceneTriggerResultTeleportDoorData();
              }
              input.ReadMessage(transDoorInfo_);
              break;
            }
            case 50: {
              if (fishpondData_ == null) {
                fishpondData_ = new global::PbLocal.MSSceneTriggerResultFishpondData();
              }
              input.ReadMessage(fishpondData_);
              break;
            }
            case 58: {
              if (summonMonster_ == null) {
                summonMonster_ = new global::PbLocal.MSSceneTriggerResultSummonMonster();
              }
              input.ReadMessage(summonMonster_);
              break;
            }
            case 66: {
              if (arenaFightGroupInfo_ == null) {
                arenaFightGroupInfo_ = new global::PbLocal.MSSceneTriggerResultArenaChangeFightGroup();
              }
              input.ReadMessage(arenaFightGroupInfo_);
              break;
            }
            case 74: {
              if (sceneAiEvent_ == null) {
                sceneAiEvent_ = new global::PbLocal.MSSceneTriggerResultSceneAIEvent();
              }
              input.ReadMessage(sceneAiEvent_);
              break;
            }
            case 82: {
              if (tvNoticeInfo_ == null) {
                tvNoticeInfo_ = new global::PbLocal.MSSceneTriggerResultShowTVNotice();
              }
              input.ReadMessage(tvNoticeInfo_);
              break;
            }
            case 90: {
              if (awardData_ == null) {
                awardData_ = new global::PbLocal.MSSceneTriggerResultAwardData();
              }
              input.ReadMessage(awardData_);
              break;
            }
            case 98: {
              if (collectionWave_ == null) {
                collectionWave_ = new global::PbLocal.MSSceneTriggerResultCollectionWave();
              }
              input.ReadMessage(collectionWave_);
              break;
            }
            case 106: {
              if (waveRefreshData_ == null) {
                waveRefreshData_ = new global::PbLocal.MSSceneTriggerResultWaveRefreshData();
              }
              input.ReadMessage(waveRefreshData_);
              break;
            }
            case 114: {
              if (waveRefreshResetData_ == null) {
                waveRefreshResetData_ = new global::PbLocal.MSSceneTriggerResultWaveRefreshResetData();
              }
              input.ReadMessage(waveRefreshResetData_);
              break;
            }
            case 122: {
              if (chargePowerData_ == null) {
                chargePowerData_ = new global::PbLocal.MSSceneTriggerResultChargePowerData();
              }
              input.ReadMessage(chargePowerData_);
              break;
            }
            // ReadTag returns the decoded tag, not raw bytes: the 130, 1 written by WriteTo
            // arrives here as 130. For second byte 1 the decoded value equals the first byte,
            // since (b − 128) + 128 = b.
            case 130: {
              if (addBuffInfo_ == null) {
                addBuffInfo_ = new global::PbLocal.MSSceneTriggerResultAddBuffData();
              }
              input.ReadMessage(addBuffInfo_);
              break;
            }
            case 138: {
              if (resetWaveInfo_ == null) {
                resetWaveInfo_ = new global::PbLocal.MSSceneTriggerResultResetWavesData();
              }
              input.ReadMessage(resetWaveInfo_);
              break;
            }
            case 146: {
              if (animationData_ == null) {
                animationData_ = new global::PbLocal.MSSceneTriggerResultAnimation();
              }
              input.ReadMessage(animationData_);
              break;
            }
            case 154: {
              if (cameraFadeData_ == null) {
                cameraFadeData_ = new global::PbLocal.MSceneTriggerResultCameraFadeData();
              }
              input.ReadMessage(cameraFadeData_);
              break;
            }
            // The bytes 160, 1 decode to the value 160 = (20 << 3) | 0, so ResultIndex is read as
            // a varint int32.
            case 160: {
              ResultIndex = input.ReadInt32();
              break;
            }
            case 170: {
              if (createTransportData_ == null) {
                createTransportData_ = new global::PbLocal.MSSceneTriggerResultCreateMazeTransportData();
              }
              input.ReadMessage(createTransportData_);
              break;
            }
            case 178: {
              if (changeLightmapInfo_ == null) {
                changeLightmapInfo_ = new global::PbLocal.MSceneTriggerResultChangeWeatherData();
              }
              input.ReadMessage(changeLightmapInfo_);
              break;
            }
            case 186: {
              if (timeLineInfo_ == null) {
                timeLineInfo_ = new global::PbLocal.MSSceneTriggerResultTimeLineData();
              }
              input.ReadMessage(timeLineInfo_);
              break;
            }
            case 194: {
              if (setVisibleInfo_ == null) {
                setVisibleInfo_ = new global::PbLocal.MSSceneTriggerResultSetVisibleData();
              }
              input.ReadMessage(setVisibleInfo_);
              break;
            }
            case 202: {
              if (elf_ == null) {
                elf_ = new global::PbLocal.MSSceneTriggerResultElf();
              }
              input.ReadMessage(elf_);
              break;
            }
            case 210: {
              if (tempChangeAnim_ == null) {
                tempChangeAnim_ = new global::PbLocal.MSSceneTriggerResultTempChangeAnim();
              }
              input.ReadMessage(tempChangeAnim_);
              break;
            }
            case 218: {
              if (timerInfo_ == null) {
                timerInfo_ = new global::PbLocal.MSSceneTriggerResultTimerData();
              }
              input.ReadMessage(timerInfo_);
              break;
            }
            case 226: {
              if (objAnimationData_ == null) {
                objAnimationData_ = new global::PbLocal.MSceneTriggerResultObjAnimation();
              }
              input.ReadMessage(objAnimationData_);
              break;
            }
            case 234: {
              if (enableOrDisableGroupData_ == null) {
                enableOrDisableGroupData_ = new global::PbLocal.MSSceneTriggerResultEnableOrDisableGroup();
              }
              input.ReadMessage(enableOrDisableGroupData_);
              break;
            }
            case 242: {
              if (dungeonsEnterData_ == null) {
                dungeonsEnterData_ = new global::PbLocal.MSSceneTriggerResultDungeonsEnter();
              }
              input.ReadMessage(dungeonsEnterData_);
              break;
            }
            case 250: {
              if (triggerClientGroupInfo_ == null) {
                triggerClientGroupInfo_ = new global::PbLocal.MSSceneTriggerResultGroupTriggerData();
              }
              input.ReadMessage(triggerClientGroupInfo_);
              break;
            }
            // Here the second byte is 2, so the written bytes 130, 2 decode to 2 + 256 = 258. The
            // case labels are therefore 128 higher than the first written byte from this field
            // onward.
            case 258: {
              if (enableGuideData_ == null) {
                enableGuideData_ = new global::PbLocal.MSSceneTriggerResultEnableGuide();
              }
              input.ReadMessage(enableGuideData_);
              break;
            }
            case 266: {
              if (disableGuideData_ == null) {
                disableGuideData_ = new global::PbLocal.MSSceneTriggerResultDisableGuide();
              }
              input.ReadMessage(disableGuideData_);
              break;
            }
            case 274: {
              if (waveEventInfo_ == null) {
                waveEventInfo_ = new global::PbLocal.MSSceneTriggerResultWaveEvent();
              }
              input.ReadMessage(waveEventInfo_);
              break;
            }
            case 282: {
              if (firerSceneEvents_ == null) {
                firerSceneEvents_ = new global::PbLocal.MSSceneTriggerResultFirerSceneEvent();
              }
              input.ReadMessage(firerSceneEvents_);
              break;
            }
            case 290: {
              if (record_ == null) {
                record_ = new global::PbLocal.MSSceneTriggerResultRecordSceneTriggerState();
              }
              input.ReadMessage(record_);
              break;
            }
            case 298: {
              if (killWavesInfo_ == null) {
                killWavesInfo_ = new global::PbLocal.MSSceneTriggerResultKillWaves();
              }
              input.ReadMessage(killWavesInfo_);
              break;
            }
            case 306: {
              if (delBuffInfo_ == null) {
                delBuffInfo_ = new global::PbLocal.MSSceneTriggerResultDelBuffData();
              }
              input.ReadMessage(delBuffInfo_);
              break;
            }
            case 314: {
              if (transferToStateInfo_ == null) {
                transferToStateInfo_ = new global::PbLocal.MSSceneTriggerResultTransferToState();
              }
              input.ReadMessage(transferToStateInfo_);
              break;
            }
            case 322: {
              if (callBackByIdInfo_ == null) {
                callBackByIdInfo_ = new global::PbLocal.MSSceneTriggerResultCallBackByIdData();
              }
              input.ReadMessage(callBackByIdInfo_);
              break;
            }
            case 330: {
              if (adventureTaskRecord_ == null) {
                adventureTaskRecord_ = new global::PbLocal.MSSceneTriggerResultAdventureTaskRecord();
              }
              input.ReadMessage(adventureTaskRecord_);
              break;
            }
            // Tag 338 is field 42 with wire type 2, the last known field. Anything numbered above
            // it goes to the default branch and is skipped.
            case 338: {
              if (switchSkyBoxData_ == null) {
                switchSkyBoxData_ = new global::PbLocal.MSSceneTriggerResultSwitchSkyBoxData();
              }
              input.ReadMessage(switchSkyBoxData_);
              break;
            }
          }
        }
      }

    }

    #endregion

}

#endregion Designer generated code
