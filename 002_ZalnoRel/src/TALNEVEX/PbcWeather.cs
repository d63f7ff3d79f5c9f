/*
 * Defines four protobuf message classes for weather data: a list of per-scene weather entries, a
 * message carrying an hour, a line value and a list of change records, a reply carrying an
 * ErrorCode result and a line value, and the per-scene change record itself. Each class pairs
 * typed properties over private fields with a copy constructor behind Clone, field-wise Equals and
 * GetHashCode, WriteTo and CalculateSize for output, and two MergeFrom overloads for input. Scalar
 * fields at their default (0, false or ErrSuccess) are not written, and during a merge they never
 * overwrite the target. Each class looks up its descriptor by position in PbcWeatherReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  /// <summary>所有场景的天气相关信息</summary>
  public sealed class AllSceneWeather : pb::IMessage<AllSceneWeather> {
    /// <summary>
    /// One shared parser per class; its factory makes an empty message, which parsing then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AllSceneWeather> _parser = new pb::MessageParser<AllSceneWeather>(() => new AllSceneWeather());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllSceneWeather> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 is this message's position in the weather file descriptor's message list; it must
      // stay in step with that list, or reflection and JSON formatting would use another message's
      // fields.
      get { return global::TALNEVEX.PbcWeatherReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding only an IMessage gets the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllSceneWeather() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllSceneWeather(AllSceneWeather other) : this() {
      // The list is cloned rather than shared, so adding to or removing from the copy's Weathers
      // leaves the original's list unchanged.
      weathers_ = other.weathers_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllSceneWeather Clone() {
      return new AllSceneWeather(this);
    }

    /// <summary>Field number for the "weathers" field.</summary>
    public const int WeathersFieldNumber = 1;
    /// <summary>
    /// Readonly and created with the object, so Weathers is never null; callers change its contents
    /// but cannot swap the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TALNEVEX.SceneWeather> weathers_ = new pbc::RepeatedField<global::TALNEVEX.SceneWeather>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.SceneWeather> Weathers {
      get { return weathers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllSceneWeather);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllSceneWeather other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and elements in order, so the same entries in
      // another order make two messages unequal.
      if(!weathers_.Equals(other.weathers_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and XOR-ing in the list hash keeps the hash consistent with Equals, which
      // also looks only at the list.
      hash ^= weathers_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each entry as tag 10, a length prefix and the entry's bytes; an empty list writes
      // nothing.
      weathers_.WriteTo(output, _repeated_weathers_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must agree with WriteTo, because the library sizes output buffers from this value before
      // writing. Each entry costs one tag byte, its varint length and its own size: an entry whose
      // body is 5 bytes costs 1 + 1 + 5 = 7.
      size += weathers_.CalculateSize(_repeated_weathers_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllSceneWeather other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the current ones; nothing is replaced or
      // deduplicated, so merging the same message twice doubles the list.
      weathers_.Add(other.weathers_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are read past and dropped, not kept, so writing the message back out
            // loses them.
            input.SkipLastField();
            break;
          // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. Each
          // occurrence appends to the list.
          case 10: {
            weathers_.AddEntriesFrom(input, _repeated_weathers_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Codec for field 1: tag 10 on write and SceneWeather.Parser on read. WriteTo, CalculateSize
    /// and MergeFrom all use it, which keeps the three consistent.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.SceneWeather> _repeated_weathers_codec = pb::FieldCodec.ForMessage(10, global::TALNEVEX.SceneWeather.Parser);
  }

  /// <summary>
  /// Message with an int hour (field 1), a list of WeatherEventData records (field 2) and an
  /// unsigned line value (field 3). A zero hour or zero line is not sent, so a receiver cannot tell
  /// zero from absent.
  /// </summary>
  public sealed class SyncWeatherEventArg : pb::IMessage<SyncWeatherEventArg> {
    private static readonly pb::MessageParser<SyncWeatherEventArg> _parser = new pb::MessageParser<SyncWeatherEventArg>(() => new SyncWeatherEventArg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncWeatherEventArg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in the same list; the four classes here take positions 8 to 11.
      get { return global::TALNEVEX.PbcWeatherReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncWeatherEventArg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncWeatherEventArg(SyncWeatherEventArg other) : this() {
      // Scalars copy by value; the event list is cloned, so the copy's list is separate from the
      // original's.
      hour_ = other.hour_;
      weatherEvents_ = other.weatherEvents_.Clone();
      line_ = other.line_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncWeatherEventArg Clone() {
      return new SyncWeatherEventArg(this);
    }

    /// <summary>Field number for the "hour" field.</summary>
    public const int HourFieldNumber = 1;
    /// <summary>
    /// Signed int32: negative values are allowed but cost more on the wire; see CalculateSize.
    /// </summary>
    private int hour_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hour {
      get { return hour_; }
      set {
        hour_ = value;
      }
    }

    /// <summary>Field number for the "weatherEvents" field.</summary>
    public const int WeatherEventsFieldNumber = 2;
    private readonly pbc::RepeatedField<global::TALNEVEX.WeatherEventData> weatherEvents_ = new pbc::RepeatedField<global::TALNEVEX.WeatherEventData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TALNEVEX.WeatherEventData> WeatherEvents {
      get { return weatherEvents_; }
    }

    /// <summary>Field number for the "line" field.</summary>
    public const int LineFieldNumber = 3;
    /// <summary>
    /// Unsigned, so it goes out as a plain varint with no sign extension.
    /// </summary>
    private uint line_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SyncWeatherEventArg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SyncWeatherEventArg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match; the order of checks does not change the result.
      if (Hour != other.Hour) return false;
      if(!weatherEvents_.Equals(other.weatherEvents_)) return false;
      if (Line != other.Line) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An int or uint of 0 hashes to 0 and XOR with 0 changes nothing, so skipping zero fields
      // only saves work and a fresh message hashes to 1.
      if (Hour != 0) hash ^= Hour.GetHashCode();
      hash ^= weatherEvents_.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order. Readers accept any order, but CalculateSize must
      // count exactly the fields written here.
      if (Hour != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(Hour);
      }
      weatherEvents_.WriteTo(output, _repeated_weatherEvents_codec);
      if (Line != 0) {
        // Tag 24 is field 3, varint: (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteUInt32(Line);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Hour != 0) {
        // One tag byte plus Hour's varint length: Hour 5 costs 1 + 1 = 2 bytes and Hour 300 costs
        // 1 + 2 = 3. Any negative Hour costs 1 + 10 = 11, because int32 is sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hour);
      }
      size += weatherEvents_.CalculateSize(_repeated_weatherEvents_codec);
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncWeatherEventArg other) {
      if (other == null) {
        return;
      }
      // A zero in other reads as unset, so it never overwrites a value here; a merge cannot reset
      // Hour to 0.
      if (other.Hour != 0) {
        Hour = other.Hour;
      }
      // Records are appended, not matched by scene, so merging two messages that share a scene
      // keeps both records.
      weatherEvents_.Add(other.weatherEvents_);
      if (other.Line != 0) {
        Line = other.Line;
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
            Hour = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2, length-delimited: (2 << 3) | 2 = 18.
          case 18: {
            weatherEvents_.AddEntriesFrom(input, _repeated_weatherEvents_codec);
            break;
          }
          // If a scalar tag repeats in the input, the later value wins.
          case 24: {
            Line = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Shared codec for field 2, tag 18 on write and WeatherEventData.Parser on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::TALNEVEX.WeatherEventData> _repeated_weatherEvents_codec = pb::FieldCodec.ForMessage(18, global::TALNEVEX.WeatherEventData.Parser);
  }

  public sealed class SyncWeatherEventRes : pb::IMessage<SyncWeatherEventRes> {
    private static readonly pb::MessageParser<SyncWeatherEventRes> _parser = new pb::MessageParser<SyncWeatherEventRes>(() => new SyncWeatherEventRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SyncWeatherEventRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcWeatherReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncWeatherEventRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncWeatherEventRes(SyncWeatherEventRes other) : this() {
      result_ = other.result_;
      line_ = other.line_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SyncWeatherEventRes Clone() {
      return new SyncWeatherEventRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// ErrSuccess is the default here, so WriteTo skips it and MergeFrom never copies it over
    /// another result.
    /// </summary>
    private global::TALNEVEX.ErrorCode result_ = global::TALNEVEX.ErrorCode.ErrSuccess;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TALNEVEX.ErrorCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "line" field.</summary>
    public const int LineFieldNumber = 2;
    private uint line_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Line {
      get { return line_; }
      set {
        line_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SyncWeatherEventRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SyncWeatherEventRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Line != other.Line) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping ErrSuccess means a fresh reply hashes to 1, matching a reply parsed from an empty
      // body.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) hash ^= Result.GetHashCode();
      if (Line != 0) hash ^= Line.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        output.WriteRawTag(8);
        // The enum goes out as its underlying integer in varint form.
        output.WriteEnum((int) Result);
      }
      if (Line != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Line);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size counts the same integer WriteTo emits: one tag byte plus its varint length.
      if (Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Line != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Line);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SyncWeatherEventRes other) {
      if (other == null) {
        return;
      }
      // An incoming ErrSuccess is treated as unset, so merging a success reply into a failure
      // reply keeps the failure code.
      if (other.Result != global::TALNEVEX.ErrorCode.ErrSuccess) {
        Result = other.Result;
      }
      if (other.Line != 0) {
        Line = other.Line;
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
            // The integer is cast straight to ErrorCode. A number with no named member is kept as
            // that number and not rejected, so code that switches on Result needs a default
            // branch.
            result_ = (global::TALNEVEX.ErrorCode) input.ReadEnum();
            break;
          }
          // Tag 16 is field 2, varint: (2 << 3) | 0.
          case 16: {
            Line = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One scene's change record: two flags, each paired with an int before value and an int after
  /// value, one pair for weather and one for temperature. Flags and values are separate fields and
  /// nothing here ties them together, so a flag can be false while its values are set.
  /// </summary>
  public sealed class WeatherEventData : pb::IMessage<WeatherEventData> {
    private static readonly pb::MessageParser<WeatherEventData> _parser = new pb::MessageParser<WeatherEventData>(() => new WeatherEventData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeatherEventData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TALNEVEX.PbcWeatherReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeatherEventData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeatherEventData(WeatherEventData other) : this() {
      // Every field is a scalar, so the copy shares nothing with the original.
      sceneId_ = other.sceneId_;
      isWeatherChanged_ = other.isWeatherChanged_;
      beforeWeather_ = other.beforeWeather_;
      afterWeather_ = other.afterWeather_;
      isTemperatureChanged_ = other.isTemperatureChanged_;
      beforeTemperature_ = other.beforeTemperature_;
      afterTemperature_ = other.afterTemperature_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeatherEventData Clone() {
      return new WeatherEventData(this);
    }

    /// <summary>Field number for the "sceneId" field.</summary>
    public const int SceneIdFieldNumber = 1;
    private uint sceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    /// <summary>Field number for the "isWeatherChanged" field.</summary>
    public const int IsWeatherChangedFieldNumber = 2;
    /// <summary>
    /// False is the default and is not sent, so a receiver reads an absent flag as false.
    /// </summary>
    private bool isWeatherChanged_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsWeatherChanged {
      get { return isWeatherChanged_; }
      set {
        isWeatherChanged_ = value;
      }
    }

    /// <summary>Field number for the "beforeWeather" field.</summary>
    public const int BeforeWeatherFieldNumber = 3;
    private int beforeWeather_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BeforeWeather {
      get { return beforeWeather_; }
      set {
        beforeWeather_ = value;
      }
    }

    /// <summary>Field number for the "afterWeather" field.</summary>
    public const int AfterWeatherFieldNumber = 4;
    private int afterWeather_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AfterWeather {
      get { return afterWeather_; }
      set {
        afterWeather_ = value;
      }
    }

    /// <summary>Field number for the "isTemperatureChanged" field.</summary>
    public const int IsTemperatureChangedFieldNumber = 5;
    private bool isTemperatureChanged_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsTemperatureChanged {
      get { return isTemperatureChanged_; }
      set {
        isTemperatureChanged_ = value;
      }
    }

    /// <summary>Field number for the "beforeTemperature" field.</summary>
    public const int BeforeTemperatureFieldNumber = 6;
    private int beforeTemperature_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BeforeTemperature {
      get { return beforeTemperature_; }
      set {
        beforeTemperature_ = value;
      }
    }

    /// <summary>Field number for the "afterTemperature" field.</summary>
    public const int AfterTemperatureFieldNumber = 7;
    private int afterTemperature_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AfterTemperature {
      get { return afterTemperature_; }
      set {
        afterTemperature_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WeatherEventData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeatherEventData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All seven fields must match. A true flag with equal before and after values still differs
      // from a false flag with the same values.
      if (SceneId != other.SceneId) return false;
      if (IsWeatherChanged != other.IsWeatherChanged) return false;
      if (BeforeWeather != other.BeforeWeather) return false;
      if (AfterWeather != other.AfterWeather) return false;
      if (IsTemperatureChanged != other.IsTemperatureChanged) return false;
      if (BeforeTemperature != other.BeforeTemperature) return false;
      if (AfterTemperature != other.AfterTemperature) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // false and 0 both hash to 0, so skipping them changes nothing; a true flag contributes
      // bool's hash of 1.
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      if (IsWeatherChanged != false) hash ^= IsWeatherChanged.GetHashCode();
      if (BeforeWeather != 0) hash ^= BeforeWeather.GetHashCode();
      if (AfterWeather != 0) hash ^= AfterWeather.GetHashCode();
      if (IsTemperatureChanged != false) hash ^= IsTemperatureChanged.GetHashCode();
      if (BeforeTemperature != 0) hash ^= BeforeTemperature.GetHashCode();
      if (AfterTemperature != 0) hash ^= AfterTemperature.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 to 56 step by 8 because each is (field << 3) with wire type 0; field 7 gives 56.
      if (SceneId != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SceneId);
      }
      if (IsWeatherChanged != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsWeatherChanged);
      }
      if (BeforeWeather != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BeforeWeather);
      }
      if (AfterWeather != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AfterWeather);
      }
      if (IsTemperatureChanged != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsTemperatureChanged);
      }
      if (BeforeTemperature != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BeforeTemperature);
      }
      if (AfterTemperature != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(AfterTemperature);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SceneId);
      }
      if (IsWeatherChanged != false) {
        // A bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (BeforeWeather != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeforeWeather);
      }
      if (AfterWeather != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AfterWeather);
      }
      if (IsTemperatureChanged != false) {
        size += 1 + 1;
      }
      if (BeforeTemperature != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeforeTemperature);
      }
      if (AfterTemperature != 0) {
        // Negative temperatures are sign-extended varints: an AfterTemperature of -5 makes this
        // term 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AfterTemperature);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeatherEventData other) {
      if (other == null) {
        return;
      }
      // As in the other messages, 0 and false in other never overwrite; a merge cannot clear
      // IsWeatherChanged back to false once it is true.
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
      if (other.IsWeatherChanged != false) {
        IsWeatherChanged = other.IsWeatherChanged;
      }
      if (other.BeforeWeather != 0) {
        BeforeWeather = other.BeforeWeather;
      }
      if (other.AfterWeather != 0) {
        AfterWeather = other.AfterWeather;
      }
      if (other.IsTemperatureChanged != false) {
        IsTemperatureChanged = other.IsTemperatureChanged;
      }
      if (other.BeforeTemperature != 0) {
        BeforeTemperature = other.BeforeTemperature;
      }
      if (other.AfterTemperature != 0) {
        AfterTemperature = other.AfterTemperature;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order and may repeat; the last value read for each field is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SceneId = input.ReadUInt32();
            break;
          }
          case 16: {
            IsWeatherChanged = input.ReadBool();
            break;
          }
          case 24: {
            BeforeWeather = input.ReadInt32();
            break;
          }
          case 32: {
            AfterWeather = input.ReadInt32();
            break;
          }
          case 40: {
            IsTemperatureChanged = input.ReadBool();
            break;
          }
          case 48: {
            BeforeTemperature = input.ReadInt32();
            break;
          }
          // Tag 56 is field 7 with wire type 0, the highest known tag; any other tag falls to the
          // default branch.
          case 56: {
            AfterTemperature = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
