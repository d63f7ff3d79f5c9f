/*
 * Defines five protobuf message classes for scene trigger results: setting visibility on waves,
 * scene triggers and collections; playing a timeline; changing weather; creating maze transports;
 * and playing a table-defined animation with optional movement data. Each class gets its static
 * Descriptor by index from PblSTriggerResultReflection.Descriptor.MessageTypes, using entries 6
 * through 10 in declaration order. Decoding goes through the static Parser, which creates an empty
 * instance and fills it through MergeFrom(CodedInputStream). Encoding goes through WriteTo, and
 * CalculateSize must predict the same byte count for every field. Scalars equal to their default
 * (false, 0, 0F or an empty string) are neither written, hashed nor merged, so a default value
 * cannot be told apart from an unset one.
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
  /// 关卡触发结果数据
  /// </summary>
  public sealed class MSSceneTriggerResultSetVisibleData : pb::IMessage<MSSceneTriggerResultSetVisibleData> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty message, which parsing then
    /// fills field by field through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerResultSetVisibleData> _parser = new pb::MessageParser<MSSceneTriggerResultSetVisibleData>(() => new MSSceneTriggerResultSetVisibleData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerResultSetVisibleData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 6 must stay aligned with this message's position in the reflection descriptor,
      // otherwise JSON formatting and reflection would describe the wrong message layout.
      get { return global::PbLocal.PblSTriggerResultReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultSetVisibleData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultSetVisibleData(MSSceneTriggerResultSetVisibleData other) : this() {
      // The bools are copied by value, while each repeated list is cloned, so later edits to the
      // copy's lists do not show up in the source message and vice versa.
      visible_ = other.visible_;
      waveId_ = other.waveId_.Clone();
      sceneTriggerId_ = other.sceneTriggerId_.Clone();
      collectionId_ = other.collectionId_.Clone();
      immediatelyUpdateView_ = other.immediatelyUpdateView_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultSetVisibleData Clone() {
      // Returns a new instance built by the copy constructor, so the result owns its own lists.
      return new MSSceneTriggerResultSetVisibleData(this);
    }

    /// <summary>Field number for the "Visible" field.</summary>
    public const int VisibleFieldNumber = 1;
    /// <summary>
    /// A proto3 bool: false is the default and is skipped by WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom(other).
    /// </summary>
    private bool visible_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Visible {
      get { return visible_; }
      set {
        visible_ = value;
      }
    }

    /// <summary>Field number for the "WaveId" field.</summary>
    public const int WaveIdFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, the length-delimited form, so WriteTo emits all wave ids as
    /// one packed block after a single tag and length.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_waveId_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly and created eagerly, so the list is never null; the property has no setter, and
    /// callers change contents through the collection itself.
    /// </summary>
    private readonly pbc::RepeatedField<int> waveId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> WaveId {
      get { return waveId_; }
    }

    /// <summary>Field number for the "SceneTriggerId" field.</summary>
    public const int SceneTriggerIdFieldNumber = 3;
    private static readonly pb::FieldCodec<int> _repeated_sceneTriggerId_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> sceneTriggerId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SceneTriggerId {
      get { return sceneTriggerId_; }
    }

    /// <summary>Field number for the "CollectionId" field.</summary>
    public const int CollectionIdFieldNumber = 4;
    private static readonly pb::FieldCodec<int> _repeated_collectionId_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> collectionId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CollectionId {
      get { return collectionId_; }
    }

    /// <summary>Field number for the "ImmediatelyUpdateView" field.</summary>
    public const int ImmediatelyUpdateViewFieldNumber = 5;
    private bool immediatelyUpdateView_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ImmediatelyUpdateView {
      get { return immediatelyUpdateView_; }
      set {
        immediatelyUpdateView_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-null object of another type becomes null through the as cast, so the typed Equals
      // returns false for it.
      return Equals(other as MSSceneTriggerResultSetVisibleData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerResultSetVisibleData other) {
      // A null argument is unequal, and the same reference is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Visible != other.Visible) return false;
      // RepeatedField equality compares length and elements in order, so [1,2] and [2,1] are
      // different.
      if(!waveId_.Equals(other.waveId_)) return false;
      if(!sceneTriggerId_.Equals(other.sceneTriggerId_)) return false;
      if(!collectionId_.Equals(other.collectionId_)) return false;
      if (ImmediatelyUpdateView != other.ImmediatelyUpdateView) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each field's hash, skipping default scalars so that a false bool
      // contributes the same as an absent one.
      int hash = 1;
      if (Visible != false) hash ^= Visible.GetHashCode();
      hash ^= waveId_.GetHashCode();
      hash ^= sceneTriggerId_.GetHashCode();
      hash ^= collectionId_.GetHashCode();
      if (ImmediatelyUpdateView != false) hash ^= ImmediatelyUpdateView.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form of the message, meant for logs and debugging rather than
      // for parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order; tag 8 is (1 << 3) | 0, a varint, and true is
      // encoded as the single byte 1.
      if (Visible != false) {
        output.WriteRawTag(8);
        output.WriteBool(Visible);
      }
      waveId_.WriteTo(output, _repeated_waveId_codec);
      sceneTriggerId_.WriteTo(output, _repeated_sceneTriggerId_codec);
      collectionId_.WriteTo(output, _repeated_collectionId_codec);
      if (ImmediatelyUpdateView != false) {
        // Tag 40 is (5 << 3) | 0, the varint tag for field 5.
        output.WriteRawTag(40);
        output.WriteBool(ImmediatelyUpdateView);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Visible != false) {
        // One byte for tag 8 plus one byte for the bool varint; this must match what WriteTo emits
        // for Visible.
        size += 1 + 1;
      }
      // Each packed list adds its tag, its length prefix and its varints, and an empty list adds
      // 0.
      size += waveId_.CalculateSize(_repeated_waveId_codec);
      size += sceneTriggerId_.CalculateSize(_repeated_sceneTriggerId_codec);
      size += collectionId_.CalculateSize(_repeated_collectionId_codec);
      if (ImmediatelyUpdateView != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerResultSetVisibleData other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only a true value is copied, so a merge can set Visible but never clear it back to false.
      if (other.Visible != false) {
        Visible = other.Visible;
      }
      // Lists are appended rather than replaced; merging waveId [3] into [1,2] gives [1,2,3].
      waveId_.Add(other.waveId_);
      sceneTriggerId_.Add(other.sceneTriggerId_);
      collectionId_.Add(other.collectionId_);
      if (other.ImmediatelyUpdateView != false) {
        ImmediatelyUpdateView = other.ImmediatelyUpdateView;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; tags that match no case are
      // skipped and their data is not kept on the message.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Visible = input.ReadBool();
            break;
          }
          // Both the packed tag 18 and the unpacked varint tag 16 = (2 << 3) | 0 are accepted for
          // field 2, and AddEntriesFrom reads either form into the same list.
          case 18:
          case 16: {
            waveId_.AddEntriesFrom(input, _repeated_waveId_codec);
            break;
          }
          // Field 3 is accepted both packed (26 = (3 << 3) | 2) and unpacked (24 = (3 << 3) | 0).
          case 26:
          case 24: {
            sceneTriggerId_.AddEntriesFrom(input, _repeated_sceneTriggerId_codec);
            break;
          }
          // Field 4 is accepted both packed (34 = (4 << 3) | 2) and unpacked (32 = (4 << 3) | 0).
          case 34:
          case 32: {
            collectionId_.AddEntriesFrom(input, _repeated_collectionId_codec);
            break;
          }
          case 40: {
            ImmediatelyUpdateView = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 播放timeline
  /// </summary>
  public sealed class MSSceneTriggerResultTimeLineData : pb::IMessage<MSSceneTriggerResultTimeLineData> {
    /// <summary>
    /// A shared parser whose factory makes an empty timeline message for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerResultTimeLineData> _parser = new pb::MessageParser<MSSceneTriggerResultTimeLineData>(() => new MSSceneTriggerResultTimeLineData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerResultTimeLineData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 7 of the file descriptor's message list; it must match this message's declaration
      // position.
      get { return global::PbLocal.PblSTriggerResultReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultTimeLineData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultTimeLineData(MSSceneTriggerResultTimeLineData other) : this() {
      // Both fields are immutable values (a string and an enum), so copying the references is
      // enough for an independent copy.
      timeLineName_ = other.timeLineName_;
      playType_ = other.playType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultTimeLineData Clone() {
      return new MSSceneTriggerResultTimeLineData(this);
    }

    /// <summary>Field number for the "TimeLineName" field.</summary>
    public const int TimeLineNameFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so Length checks elsewhere are safe without null
    /// tests.
    /// </summary>
    private string timeLineName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TimeLineName {
      get { return timeLineName_; }
      set {
        // Assigning null throws through CheckNotNull, which keeps the field non-null under the
        // Length checks in WriteTo, CalculateSize and GetHashCode.
        timeLineName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayType" field.</summary>
    public const int PlayTypeFieldNumber = 2;
    /// <summary>
    /// The enum's zero value is the default and is never written.
    /// </summary>
    private global::PbLocal.SceneTriggerTimelineType playType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.SceneTriggerTimelineType PlayType {
      get { return playType_; }
      set {
        playType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSSceneTriggerResultTimeLineData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerResultTimeLineData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value, and the enum is compared by its numeric value.
      if (TimeLineName != other.TimeLineName) return false;
      if (PlayType != other.PlayType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TimeLineName.Length != 0) hash ^= TimeLineName.GetHashCode();
      if (PlayType != 0) hash ^= PlayType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is (1 << 3) | 2: the string goes out as a length prefix followed by its UTF-8
      // bytes.
      if (TimeLineName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TimeLineName);
      }
      if (PlayType != 0) {
        // Tag 16 is (2 << 3) | 0; the enum is written as its int value in varint form.
        output.WriteRawTag(16);
        output.WriteEnum((int) PlayType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TimeLineName.Length != 0) {
        // ComputeStringSize covers both the length prefix and the UTF-8 bytes; for example, "ab"
        // costs 1 + 1 + 2 = 4 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TimeLineName);
      }
      if (PlayType != 0) {
        // For example, a PlayType of numeric value 1 costs 1 tag byte plus 1 varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PlayType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerResultTimeLineData other) {
      if (other == null) {
        return;
      }
      // An empty name in the source leaves this name unchanged instead of clearing it.
      if (other.TimeLineName.Length != 0) {
        TimeLineName = other.TimeLineName;
      }
      if (other.PlayType != 0) {
        PlayType = other.PlayType;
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
            TimeLineName = input.ReadString();
            break;
          }
          case 16: {
            // The read int is cast to the enum without a range check, so a number with no named
            // member is kept as that raw value.
            playType_ = (global::PbLocal.SceneTriggerTimelineType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 改变天气
  /// </summary>
  public sealed class MSSceneTriggerResultChangeWeatherData : pb::IMessage<MSSceneTriggerResultChangeWeatherData> {
    /// <summary>
    /// A shared parser for the weather message, built the same way as the others.
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerResultChangeWeatherData> _parser = new pb::MessageParser<MSSceneTriggerResultChangeWeatherData>(() => new MSSceneTriggerResultChangeWeatherData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerResultChangeWeatherData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 8 of the descriptor's message list.
      get { return global::PbLocal.PblSTriggerResultReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultChangeWeatherData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultChangeWeatherData(MSSceneTriggerResultChangeWeatherData other) : this() {
      weatherType_ = other.weatherType_;
      periodType_ = other.periodType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultChangeWeatherData Clone() {
      return new MSSceneTriggerResultChangeWeatherData(this);
    }

    /// <summary>Field number for the "WeatherType" field.</summary>
    public const int WeatherTypeFieldNumber = 1;
    /// <summary>
    /// A plain int32 field with a default of 0, so a weather type of 0 cannot be sent as an
    /// explicit value.
    /// </summary>
    private int weatherType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeatherType {
      get { return weatherType_; }
      set {
        weatherType_ = value;
      }
    }

    /// <summary>Field number for the "PeriodType" field.</summary>
    public const int PeriodTypeFieldNumber = 2;
    private int periodType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PeriodType {
      get { return periodType_; }
      set {
        periodType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSSceneTriggerResultChangeWeatherData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerResultChangeWeatherData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WeatherType != other.WeatherType) return false;
      if (PeriodType != other.PeriodType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the hash, to match how they are left out of the wire form.
      if (WeatherType != 0) hash ^= WeatherType.GetHashCode();
      if (PeriodType != 0) hash ^= PeriodType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WeatherType != 0) {
        output.WriteRawTag(8);
        // Tag 8 is (1 << 3) | 0; WriteInt32 sign-extends negative values to a 10-byte varint.
        output.WriteInt32(WeatherType);
      }
      if (PeriodType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PeriodType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WeatherType != 0) {
        // Sizes follow varint rules: a WeatherType of 3 costs 1 + 1 = 2 bytes, and -1 costs 1 + 10
        // = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeatherType);
      }
      if (PeriodType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PeriodType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerResultChangeWeatherData other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging a source with PeriodType 0 keeps the current
      // PeriodType.
      if (other.WeatherType != 0) {
        WeatherType = other.WeatherType;
      }
      if (other.PeriodType != 0) {
        PeriodType = other.PeriodType;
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
            // A repeated occurrence of tag 8 in the stream overwrites the earlier value, so the
            // last one wins.
            WeatherType = input.ReadInt32();
            break;
          }
          case 16: {
            PeriodType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 创建迷宫传送
  /// </summary>
  public sealed class MSSceneTriggerResultCreateMazeTransportData : pb::IMessage<MSSceneTriggerResultCreateMazeTransportData> {
    /// <summary>
    /// A shared parser for the maze transport message.
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerResultCreateMazeTransportData> _parser = new pb::MessageParser<MSSceneTriggerResultCreateMazeTransportData>(() => new MSSceneTriggerResultCreateMazeTransportData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerResultCreateMazeTransportData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 9 of the descriptor's message list.
      get { return global::PbLocal.PblSTriggerResultReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultCreateMazeTransportData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultCreateMazeTransportData(MSSceneTriggerResultCreateMazeTransportData other) : this() {
      // The message list is cloned, so the copy does not share the list object with the source.
      mazeTransportData_ = other.mazeTransportData_.Clone();
      tipWaitTime_ = other.tipWaitTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultCreateMazeTransportData Clone() {
      return new MSSceneTriggerResultCreateMazeTransportData(this);
    }

    /// <summary>Field number for the "MazeTransportData" field.</summary>
    public const int MazeTransportDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2; each MazeTransportData element is written as its own tagged,
    /// length-prefixed entry, and the shared Parser reads each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MazeTransportData> _repeated_mazeTransportData_codec
        = pb::FieldCodec.ForMessage(10, global::PbLocal.MazeTransportData.Parser);
    /// <summary>
    /// Readonly and never null; an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MazeTransportData> mazeTransportData_ = new pbc::RepeatedField<global::PbLocal.MazeTransportData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MazeTransportData> MazeTransportData {
      get { return mazeTransportData_; }
    }

    /// <summary>Field number for the "TipWaitTime" field.</summary>
    public const int TipWaitTimeFieldNumber = 2;
    /// <summary>
    /// A float written in fixed 4-byte form; only 0F counts as the default.
    /// </summary>
    private float tipWaitTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TipWaitTime {
      get { return tipWaitTime_; }
      set {
        tipWaitTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSSceneTriggerResultCreateMazeTransportData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerResultCreateMazeTransportData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element through MazeTransportData equality, in order.
      if(!mazeTransportData_.Equals(other.mazeTransportData_)) return false;
      if (TipWaitTime != other.TipWaitTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= mazeTransportData_.GetHashCode();
      // Because -0F == 0F is true in C#, a negative zero is skipped here and in WriteTo as well.
      if (TipWaitTime != 0F) hash ^= TipWaitTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      mazeTransportData_.WriteTo(output, _repeated_mazeTransportData_codec);
      if (TipWaitTime != 0F) {
        // Tag 21 is (2 << 3) | 5, the fixed32 wire type used for floats.
        output.WriteRawTag(21);
        output.WriteFloat(TipWaitTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += mazeTransportData_.CalculateSize(_repeated_mazeTransportData_codec);
      if (TipWaitTime != 0F) {
        // One tag byte plus a fixed four bytes, whatever the float value is.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerResultCreateMazeTransportData other) {
      if (other == null) {
        return;
      }
      // Source elements are appended after the existing ones rather than replacing them.
      mazeTransportData_.Add(other.mazeTransportData_);
      if (other.TipWaitTime != 0F) {
        TipWaitTime = other.TipWaitTime;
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
            // Each tag-10 occurrence adds one parsed element to the end of the list.
            mazeTransportData_.AddEntriesFrom(input, _repeated_mazeTransportData_codec);
            break;
          }
          case 21: {
            // The last TipWaitTime in the stream wins.
            TipWaitTime = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 播放动画(要播放的动画是动画表里定义的)
  /// </summary>
  public sealed class MSSceneTriggerResultAnimation : pb::IMessage<MSSceneTriggerResultAnimation> {
    /// <summary>
    /// A shared parser for the animation message.
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerResultAnimation> _parser = new pb::MessageParser<MSSceneTriggerResultAnimation>(() => new MSSceneTriggerResultAnimation());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerResultAnimation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 10 of the descriptor's message list.
      get { return global::PbLocal.PblSTriggerResultReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultAnimation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultAnimation(MSSceneTriggerResultAnimation other) : this() {
      animationTableId_ = other.animationTableId_;
      canActiveInterrupt_ = other.canActiveInterrupt_;
      // A non-null MoveData is cloned and a null one stays null, which keeps the distinction
      // between "no movement data" and "empty movement data".
      MoveData = other.moveData_ != null ? other.MoveData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerResultAnimation Clone() {
      return new MSSceneTriggerResultAnimation(this);
    }

    /// <summary>Field number for the "AnimationTableId" field.</summary>
    public const int AnimationTableIdFieldNumber = 1;
    private int animationTableId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AnimationTableId {
      get { return animationTableId_; }
      set {
        animationTableId_ = value;
      }
    }

    /// <summary>Field number for the "CanActiveInterrupt" field.</summary>
    public const int CanActiveInterruptFieldNumber = 2;
    private bool canActiveInterrupt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CanActiveInterrupt {
      get { return canActiveInterrupt_; }
      set {
        canActiveInterrupt_ = value;
      }
    }

    /// <summary>Field number for the "MoveData" field.</summary>
    public const int MoveDataFieldNumber = 3;
    /// <summary>
    /// For this message-typed field, presence is tracked by null: null means absent, and it is
    /// skipped in hashing, writing and sizing.
    /// </summary>
    private global::PbLocal.MovementData moveData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MovementData MoveData {
      get { return moveData_; }
      set {
        moveData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSSceneTriggerResultAnimation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerResultAnimation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AnimationTableId != other.AnimationTableId) return false;
      if (CanActiveInterrupt != other.CanActiveInterrupt) return false;
      // object.Equals counts two nulls as equal and one null as different, and otherwise defers to
      // MovementData equality.
      if (!object.Equals(MoveData, other.MoveData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AnimationTableId != 0) hash ^= AnimationTableId.GetHashCode();
      if (CanActiveInterrupt != false) hash ^= CanActiveInterrupt.GetHashCode();
      // The nested message's hash is mixed in only when it is present.
      if (moveData_ != null) hash ^= MoveData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AnimationTableId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AnimationTableId);
      }
      if (CanActiveInterrupt != false) {
        output.WriteRawTag(16);
        output.WriteBool(CanActiveInterrupt);
      }
      if (moveData_ != null) {
        // Tag 26 is (3 << 3) | 2; WriteMessage writes the nested message's length followed by its
        // body.
        output.WriteRawTag(26);
        output.WriteMessage(MoveData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AnimationTableId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AnimationTableId);
      }
      if (CanActiveInterrupt != false) {
        size += 1 + 1;
      }
      if (moveData_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MoveData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerResultAnimation other) {
      if (other == null) {
        return;
      }
      if (other.AnimationTableId != 0) {
        AnimationTableId = other.AnimationTableId;
      }
      if (other.CanActiveInterrupt != false) {
        CanActiveInterrupt = other.CanActiveInterrupt;
      }
      // When the source has MoveData, it is merged into the existing instance, creating one first
      // if absent, so nested fields combine instead of replacing the whole object.
      if (other.moveData_ != null) {
        if (moveData_ == null) {
          moveData_ = new global::PbLocal.MovementData();
        }
        MoveData.MergeFrom(other.MoveData);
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
            AnimationTableId = input.ReadInt32();
            break;
          }
          case 16: {
            CanActiveInterrupt = input.ReadBool();
            break;
          }
          case 26: {
            // A second tag-26 occurrence merges into the same MovementData instance rather than
            // starting a fresh one, so nested fields from both occurrences combine.
            if (moveData_ == null) {
              moveData_ = new global::PbLocal.MovementData();
            }
            input.ReadMessage(moveData_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
