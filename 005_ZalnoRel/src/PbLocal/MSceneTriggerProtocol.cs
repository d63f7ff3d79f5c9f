/*
 * Implements two proto3 messages for scene triggers: a trigger record with an id, two flags, a
 * count limit, one optional nested results message and three repeated message lists, and a group
 * record holding an id plus a list of trigger records. Both classes take their descriptors by
 * position from a reflection class and keep static FieldCodec instances, built with each repeated
 * field's wire tag, that size, write and read list elements. A group writes each trigger as a
 * length-delimited entry under tag 18. Reading a group therefore parses each nested trigger
 * through the trigger parser, which in turn reads its timing and result entries through their
 * parsers.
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
/// Scalars follow proto3 default handling, the nested RunResultsData is null when absent, and the
/// three lists are never null.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class MSSceneTriggerData : pb::IMessage<MSSceneTriggerData> {
  private static readonly pb::MessageParser<MSSceneTriggerData> _parser = new pb::MessageParser<MSSceneTriggerData>(() => new MSSceneTriggerData());
  /// <summary>
  /// Tags encode field number shifted left by three plus wire type 2 (length-delimited): 50 is
  /// field 6, 58 is field 7, 66 is field 8. Timings and opentimings share an element type but keep
  /// distinct tags, so they stay separate on the wire.
  /// </summary>
  private static readonly pb::FieldCodec<global::PbLocal.MSSceneTriggerTimingData> _repeated_timings_codec
      = pb::FieldCodec.ForMessage(50, global::PbLocal.MSSceneTriggerTimingData.Parser);
  private static readonly pb::FieldCodec<global::PbLocal.MSSceneTriggerResultData> _repeated_results_codec
      = pb::FieldCodec.ForMessage(58, global::PbLocal.MSSceneTriggerResultData.Parser);
  private static readonly pb::FieldCodec<global::PbLocal.MSSceneTriggerTimingData> _repeated_opentimings_codec
      = pb::FieldCodec.ForMessage(66, global::PbLocal.MSSceneTriggerTimingData.Parser);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSSceneTriggerData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 3 in the reflection class's message types must keep matching this class, or
    // descriptor-based tools such as the JSON formatter see the wrong fields.
    get { return global::PbLocal.PblSTriggerReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSSceneTriggerData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSSceneTriggerData(MSSceneTriggerData other) : this() {
    id_ = other.id_;
    reset_ = other.reset_;
    enable_ = other.enable_;
    triggerCountLimit_ = other.triggerCountLimit_;
    // The nested message is cloned only when set, so an unset source stays null in the copy
    // instead of gaining an empty instance.
    RunResultsData = other.runResultsData_ != null ? other.RunResultsData.Clone() : null;
    // Each list is replaced by the result of its own Clone, so adding to or removing from the
    // copy's lists leaves the source's lists unchanged.
    timings_ = other.timings_.Clone();
    results_ = other.results_.Clone();
    opentimings_ = other.opentimings_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSSceneTriggerData Clone() {
    return new MSSceneTriggerData(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "reset" field.</summary>
  public const int ResetFieldNumber = 2;
  /// <summary>
  /// No initializer, so the default is false, which is also the "not set" value on the wire.
  /// </summary>
  private bool reset_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Reset {
    get { return reset_; }
    set {
      reset_ = value;
    }
  }

  /// <summary>Field number for the "enable" field.</summary>
  public const int EnableFieldNumber = 3;
  private bool enable_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Enable {
    get { return enable_; }
    set {
      enable_ = value;
    }
  }

  /// <summary>Field number for the "trigger_count_limit" field.</summary>
  public const int TriggerCountLimitFieldNumber = 4;
  private int triggerCountLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TriggerCountLimit {
    get { return triggerCountLimit_; }
    set {
      triggerCountLimit_ = value;
    }
  }

  /// <summary>Field number for the "run_results_data" field.</summary>
  public const int RunResultsDataFieldNumber = 5;
  /// <summary>
  /// Null means absent; WriteTo, CalculateSize and GetHashCode all test this backing field rather
  /// than the property.
  /// </summary>
  private global::PbLocal.MSceneTriggerRunResultsData runResultsData_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PbLocal.MSceneTriggerRunResultsData RunResultsData {
    get { return runResultsData_; }
    set {
      runResultsData_ = value;
    }
  }

  /// <summary>Field number for the "timings" field.</summary>
  public const int TimingsFieldNumber = 6;
  /// <summary>
  /// Readonly with a getter only: callers change contents through Add, Clear and similar calls, and
  /// the list can never be replaced or set to null.
  /// </summary>
  private readonly pbc::RepeatedField<global::PbLocal.MSSceneTriggerTimingData> timings_ = new pbc::RepeatedField<global::PbLocal.MSSceneTriggerTimingData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PbLocal.MSSceneTriggerTimingData> Timings {
    get { return timings_; }
  }

  /// <summary>Field number for the "results" field.</summary>
  public const int ResultsFieldNumber = 7;
  private readonly pbc::RepeatedField<global::PbLocal.MSSceneTriggerResultData> results_ = new pbc::RepeatedField<global::PbLocal.MSSceneTriggerResultData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PbLocal.MSSceneTriggerResultData> Results {
    get { return results_; }
  }

  /// <summary>Field number for the "opentimings" field.</summary>
  public const int OpentimingsFieldNumber = 8;
  private readonly pbc::RepeatedField<global::PbLocal.MSSceneTriggerTimingData> opentimings_ = new pbc::RepeatedField<global::PbLocal.MSSceneTriggerTimingData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PbLocal.MSSceneTriggerTimingData> Opentimings {
    get { return opentimings_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MSSceneTriggerData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSSceneTriggerData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Reset != other.Reset) return false;
    if (Enable != other.Enable) return false;
    if (TriggerCountLimit != other.TriggerCountLimit) return false;
    // object.Equals returns true when both are null, false when only one is, and otherwise defers
    // to the nested message's Equals.
    if (!object.Equals(RunResultsData, other.RunResultsData)) return false;
    // List equality compares counts and then elements pairwise in order, so the same entries in a
    // different order make the messages unequal.
    if(!timings_.Equals(other.timings_)) return false;
    if(!results_.Equals(other.results_)) return false;
    if(!opentimings_.Equals(other.opentimings_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    // Flags and numbers left at their defaults are skipped, so a default instance's hash comes
    // only from the start value and the three empty lists.
    if (Reset != false) hash ^= Reset.GetHashCode();
    if (Enable != false) hash ^= Enable.GetHashCode();
    if (TriggerCountLimit != 0) hash ^= TriggerCountLimit.GetHashCode();
    if (runResultsData_ != null) hash ^= RunResultsData.GetHashCode();
    // Lists are hashed unconditionally, since an empty list has a stable hash of its own.
    hash ^= timings_.GetHashCode();
    hash ^= results_.GetHashCode();
    hash ^= opentimings_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in ascending field-number order, and defaults are omitted so they cost no
    // bytes.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Reset != false) {
      output.WriteRawTag(16);
      output.WriteBool(Reset);
    }
    if (Enable != false) {
      output.WriteRawTag(24);
      output.WriteBool(Enable);
    }
    if (TriggerCountLimit != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(TriggerCountLimit);
    }
    if (runResultsData_ != null) {
      // Tag 42 is field 5 with wire type 2; WriteMessage emits the nested message's length before
      // its bytes.
      output.WriteRawTag(42);
      output.WriteMessage(RunResultsData);
    }
    // Each element is written under the codec's tag with its own length prefix; an empty list
    // writes nothing.
    timings_.WriteTo(output, _repeated_timings_codec);
    results_.WriteTo(output, _repeated_results_codec);
    opentimings_.WriteTo(output, _repeated_opentimings_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Reset != false) {
      // A bool costs one tag byte and one value byte.
      size += 1 + 1;
    }
    if (Enable != false) {
      size += 1 + 1;
    }
    if (TriggerCountLimit != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerCountLimit);
    }
    if (runResultsData_ != null) {
      // ComputeMessageSize already includes the length prefix, so a nested message of 5 bytes adds
      // 1 + (1 + 5) = 7.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RunResultsData);
    }
    // Each list's size already includes the tag and length prefix for every element.
    size += timings_.CalculateSize(_repeated_timings_codec);
    size += results_.CalculateSize(_repeated_results_codec);
    size += opentimings_.CalculateSize(_repeated_opentimings_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSSceneTriggerData other) {
    if (other == null) {
      return;
    }
    // Non-default scalars overwrite; false and zero cannot clear a value already set here.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Reset != false) {
      Reset = other.Reset;
    }
    if (other.Enable != false) {
      Enable = other.Enable;
    }
    if (other.TriggerCountLimit != 0) {
      TriggerCountLimit = other.TriggerCountLimit;
    }
    // The nested message is merged field by field into an existing or newly created instance
    // instead of being replaced, so fields set only on this side survive.
    if (other.runResultsData_ != null) {
      if (runResultsData_ == null) {
        runResultsData_ = new global::PbLocal.MSceneTriggerRunResultsData();
      }
      RunResultsData.MergeFrom(other.RunResultsData);
    }
    // Lists are appended rather than replaced, so merging the same source twice duplicates its
    // entries.
    timings_.Add(other.timings_);
    results_.Add(other.results_);
    opentimings_.Add(other.opentimings_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Parsing into an instance that already holds data merges into it, with the same append and
    // overwrite rules as the message-level MergeFrom.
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
          Reset = input.ReadBool();
          break;
        }
        case 24: {
          Enable = input.ReadBool();
          break;
        }
        case 32: {
          TriggerCountLimit = input.ReadInt32();
          break;
        }
        // If field 5 appears more than once, each occurrence is merged into the same nested
        // instance.
        case 42: {
          if (runResultsData_ == null) {
            runResultsData_ = new global::PbLocal.MSceneTriggerRunResultsData();
          }
          input.ReadMessage(runResultsData_);
          break;
        }
        // Each occurrence of the tag adds one element, so entries accumulate in the order they
        // appear in the input.
        case 50: {
          timings_.AddEntriesFrom(input, _repeated_timings_codec);
          break;
        }
        case 58: {
          results_.AddEntriesFrom(input, _repeated_results_codec);
          break;
        }
        case 66: {
          opentimings_.AddEntriesFrom(input, _repeated_opentimings_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// Groups an id with an ordered list of trigger records; nested triggers are handled entirely by
/// their own sizing, writing and parsing code.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class MSSceneTriggerGroupData : pb::IMessage<MSSceneTriggerGroupData> {
  private static readonly pb::MessageParser<MSSceneTriggerGroupData> _parser = new pb::MessageParser<MSSceneTriggerGroupData>(() => new MSSceneTriggerGroupData());
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, so each trigger is written as its own length-delimited
  /// entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::PbLocal.MSSceneTriggerData> _repeated_triggers_codec
      = pb::FieldCodec.ForMessage(18, global::PbLocal.MSSceneTriggerData.Parser);

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSSceneTriggerGroupData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 4 must match this class in the reflection class's message type list.
    get { return global::PbLocal.PblSTriggerReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSSceneTriggerGroupData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSSceneTriggerGroupData(MSSceneTriggerGroupData other) : this() {
    id_ = other.id_;
    // The trigger list is replaced by its Clone, so changing the copy's list does not change the
    // source's list.
    triggers_ = other.triggers_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSSceneTriggerGroupData Clone() {
    return new MSSceneTriggerGroupData(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "triggers" field.</summary>
  public const int TriggersFieldNumber = 2;
  private readonly pbc::RepeatedField<global::PbLocal.MSSceneTriggerData> triggers_ = new pbc::RepeatedField<global::PbLocal.MSSceneTriggerData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PbLocal.MSSceneTriggerData> Triggers {
    get { return triggers_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MSSceneTriggerGroupData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSSceneTriggerGroupData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    // Triggers are compared in order, each through the trigger record's own Equals.
    if(!triggers_.Equals(other.triggers_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    hash ^= triggers_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    // With no triggers and a zero id, nothing is written at all.
    triggers_.WriteTo(output, _repeated_triggers_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    // Each trigger's size includes its tag byte, its length prefix and its complete nested
    // contents.
    size += triggers_.CalculateSize(_repeated_triggers_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSSceneTriggerGroupData other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    // Triggers from the other group are appended after the existing ones; no matching by trigger
    // id is done.
    triggers_.Add(other.triggers_);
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
          Id = input.ReadInt32();
          break;
        }
        // Every tag-18 entry is parsed by the trigger parser and appended, so a stream holding
        // several groups' entries yields one combined list.
        case 18: {
          triggers_.AddEntriesFrom(input, _repeated_triggers_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
