/*
 * Holds one server scene-trigger timing record and converts it to and from the protobuf binary
 * wire format. The record has a logic type, a timing type, a list of conditions, a trigger
 * instance id and up to three optional detail messages. Parser builds empty instances and fills
 * them through MergeFrom(CodedInputStream). WriteTo and CalculateSize walk the same seven fields
 * in field-number order with identical default checks, so the computed size matches the bytes
 * written. Fields at their default are never written, and MergeFrom(other) never resets a field
 * back to its default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>
  /// 服务器场景触发器的触发时机，MS开头的消息名为客户端服务器通用的消息
  /// </summary>
  public sealed class MSSceneTriggerTimingData : pb::IMessage<MSSceneTriggerTimingData> {
    /// <summary>
    /// The factory gives the parser a fresh, empty instance each time, so parsed data never mixes
    /// with an existing object's state.
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerTimingData> _parser = new pb::MessageParser<MSSceneTriggerTimingData>(() => new MSSceneTriggerTimingData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerTimingData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Relies on this message being the first entry in the file descriptor's MessageTypes;
      // reordering messages there would hand back the wrong descriptor.
      get { return global::PbLocal.PblSTriggerReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingData(MSSceneTriggerTimingData other) : this() {
      conditionLogicType_ = other.conditionLogicType_;
      timingType_ = other.timingType_;
      // Cloning the repeated field copies the list and deep-clones each condition message, so
      // edits to the copy do not reach the source.
      conditions_ = other.conditions_.Clone();
      sceneTriggerObjId_ = other.sceneTriggerObjId_;
      // Each optional sub-message is cloned rather than shared, and a null stays null, so the copy
      // owns its whole tree.
      TimerData = other.timerData_ != null ? other.TimerData.Clone() : null;
      ServerStayData = other.serverStayData_ != null ? other.ServerStayData.Clone() : null;
      CompleteCollectData = other.completeCollectData_ != null ? other.CompleteCollectData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerTimingData Clone() {
      return new MSSceneTriggerTimingData(this);
    }

    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), meaning each condition is written as
    /// a length-prefixed embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSSceneTriggerConditionData> _repeated_conditions_codec
        = pb::FieldCodec.ForMessage(26, global::PbLocal.MSSceneTriggerConditionData.Parser);
    /// <summary>
    /// Readonly and never null: callers add or clear entries through Conditions, but cannot replace
    /// the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSSceneTriggerConditionData> conditions_ = new pbc::RepeatedField<global::PbLocal.MSSceneTriggerConditionData>();

    /// <summary>Field number for the "ConditionLogicType" field.</summary>
    public const int ConditionLogicTypeFieldNumber = 1;
    /// <summary>
    /// Starts at 0 and is compared against And everywhere below, so And is the value treated as
    /// unset and left off the wire.
    /// </summary>
    private global::PbLocal.SceneTriggerConditionLogicType conditionLogicType_ = 0;
    /// <summary>
    /// 触发器条件结果的逻辑类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.SceneTriggerConditionLogicType ConditionLogicType {
      get { return conditionLogicType_; }
      set {
        conditionLogicType_ = value;
      }
    }

    /// <summary>Field number for the "TimingType" field.</summary>
    public const int TimingTypeFieldNumber = 2;
    private global::PbLocal.ServerSceneTriggerTimingType timingType_ = 0;
    /// <summary>
    /// 服务器场景触发器的触发时机
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ServerSceneTriggerTimingType TimingType {
      get { return timingType_; }
      set {
        timingType_ = value;
      }
    }

    /// <summary>Field number for the "Conditions" field.</summary>
    public const int ConditionsFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSSceneTriggerConditionData> Conditions {
      get { return conditions_; }
    }

    /// <summary>Field number for the "SceneTriggerObjId" field.</summary>
    public const int SceneTriggerObjIdFieldNumber = 4;
    /// <summary>
    /// Zero counts as unset, so an id of 0 is never serialized and reads back as 0 anyway.
    /// </summary>
    private int sceneTriggerObjId_;
    /// <summary>
    /// 场景触发器的实例 ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneTriggerObjId {
      get { return sceneTriggerObjId_; }
      set {
        sceneTriggerObjId_ = value;
      }
    }

    /// <summary>Field number for the "TimerData" field.</summary>
    public const int TimerDataFieldNumber = 5;
    /// <summary>
    /// Null means absent; the three detail messages are independent, and nothing here stops more
    /// than one from being set at once.
    /// </summary>
    private global::PbLocal.MSSceneTriggerTimingTimerData timerData_;
    /// <summary>
    /// 计时器触发的具体数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerTimingTimerData TimerData {
      get { return timerData_; }
      set {
        timerData_ = value;
      }
    }

    /// <summary>Field number for the "ServerStayData" field.</summary>
    public const int ServerStayDataFieldNumber = 6;
    private global::PbLocal.MSSceneTriggerTimingServerStayData serverStayData_;
    /// <summary>
    /// 玩家停留触发的具体数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerTimingServerStayData ServerStayData {
      get { return serverStayData_; }
      set {
        serverStayData_ = value;
      }
    }

    /// <summary>Field number for the "CompleteCollectData" field.</summary>
    public const int CompleteCollectDataFieldNumber = 7;
    private global::PbLocal.MSSceneTriggerTimingCompleteCollect completeCollectData_;
    /// <summary>
    /// 全物品收集触发的具体数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerTimingCompleteCollect CompleteCollectData {
      get { return completeCollectData_; }
      set {
        completeCollectData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-matching type becomes null through the as-cast, and the typed overload then returns
      // false.
      return Equals(other as MSSceneTriggerTimingData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerTimingData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConditionLogicType != other.ConditionLogicType) return false;
      if (TimingType != other.TimingType) return false;
      // RepeatedField equality compares element by element in order, so the same conditions in a
      // different order are not equal.
      if(!conditions_.Equals(other.conditions_)) return false;
      if (SceneTriggerObjId != other.SceneTriggerObjId) return false;
      // object.Equals treats two nulls as equal and otherwise defers to the sub-message's own
      // Equals.
      if (!object.Equals(TimerData, other.TimerData)) return false;
      if (!object.Equals(ServerStayData, other.ServerStayData)) return false;
      if (!object.Equals(CompleteCollectData, other.CompleteCollectData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields are XOR-combined onto a seed of 1, skipping defaults the same way WriteTo does, so
      // objects that Equals calls equal hash the same.
      int hash = 1;
      if (ConditionLogicType != global::PbLocal.SceneTriggerConditionLogicType.And) hash ^= ConditionLogicType.GetHashCode();
      if (TimingType != global::PbLocal.ServerSceneTriggerTimingType.SsttimingTypeInit) hash ^= TimingType.GetHashCode();
      hash ^= conditions_.GetHashCode();
      if (SceneTriggerObjId != 0) hash ^= SceneTriggerObjId.GetHashCode();
      if (timerData_ != null) hash ^= TimerData.GetHashCode();
      if (serverStayData_ != null) hash ^= ServerStayData.GetHashCode();
      if (completeCollectData_ != null) hash ^= CompleteCollectData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON-style diagnostic text of the set fields, meant for logs and debugging
      // rather than for parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0); the enum is written as its raw
      // integer value.
      if (ConditionLogicType != global::PbLocal.SceneTriggerConditionLogicType.And) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ConditionLogicType);
      }
      if (TimingType != global::PbLocal.ServerSceneTriggerTimingType.SsttimingTypeInit) {
        output.WriteRawTag(16);
        output.WriteEnum((int) TimingType);
      }
      // Writes nothing when the list is empty; otherwise each condition gets its own tag 26 and
      // length prefix.
      conditions_.WriteTo(output, _repeated_conditions_codec);
      // For example, an id of 5 becomes the two bytes 32, 5. A negative id is sign-extended and
      // takes ten bytes.
      if (SceneTriggerObjId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SceneTriggerObjId);
      }
      // Tags 42, 50 and 58 are fields 5 to 7 with wire type 2, each followed by the sub-message's
      // length and bytes.
      if (timerData_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(TimerData);
      }
      if (serverStayData_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ServerStayData);
      }
      if (completeCollectData_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(CompleteCollectData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each field adds one tag byte plus its payload, since every field number here fits in a
      // one-byte tag. For example, SceneTriggerObjId = 300 adds 1 + 2 = 3.
      int size = 0;
      if (ConditionLogicType != global::PbLocal.SceneTriggerConditionLogicType.And) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ConditionLogicType);
      }
      if (TimingType != global::PbLocal.ServerSceneTriggerTimingType.SsttimingTypeInit) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TimingType);
      }
      // Includes the tag and length prefix of every condition, so it stays in step with
      // conditions_.WriteTo above.
      size += conditions_.CalculateSize(_repeated_conditions_codec);
      if (SceneTriggerObjId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneTriggerObjId);
      }
      if (timerData_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested message's own
        // CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimerData);
      }
      if (serverStayData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerStayData);
      }
      if (completeCollectData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CompleteCollectData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerTimingData other) {
      // A null source is ignored rather than throwing, leaving this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so merging cannot clear a value that this instance
      // already holds.
      if (other.ConditionLogicType != global::PbLocal.SceneTriggerConditionLogicType.And) {
        ConditionLogicType = other.ConditionLogicType;
      }
      if (other.TimingType != global::PbLocal.ServerSceneTriggerTimingType.SsttimingTypeInit) {
        TimingType = other.TimingType;
      }
      // Conditions are appended, not replaced, so merging the same source twice duplicates its
      // entries.
      conditions_.Add(other.conditions_);
      if (other.SceneTriggerObjId != 0) {
        SceneTriggerObjId = other.SceneTriggerObjId;
      }
      // A missing sub-message is created empty and then merged into, so existing fields of it
      // survive unless the source sets them.
      if (other.timerData_ != null) {
        if (timerData_ == null) {
          timerData_ = new global::PbLocal.MSSceneTriggerTimingTimerData();
        }
        TimerData.MergeFrom(other.TimerData);
      }
      if (other.serverStayData_ != null) {
        if (serverStayData_ == null) {
          serverStayData_ = new global::PbLocal.MSSceneTriggerTimingServerStayData();
        }
        ServerStayData.MergeFrom(other.ServerStayData);
      }
      if (other.completeCollectData_ != null) {
        if (completeCollectData_ == null) {
          completeCollectData_ = new global::PbLocal.MSSceneTriggerTimingCompleteCollect();
        }
        CompleteCollectData.MergeFrom(other.CompleteCollectData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the limit of an enclosing message, which ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and dropped, so re-serializing loses any fields this
            // message does not define.
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast without range checking, so an enum value unknown to this
            // code is kept as a plain number.
            conditionLogicType_ = (global::PbLocal.SceneTriggerConditionLogicType) input.ReadEnum();
            break;
          }
          case 16: {
            timingType_ = (global::PbLocal.ServerSceneTriggerTimingType) input.ReadEnum();
            break;
          }
          case 26: {
            // Reads one length-prefixed condition per tag and appends it, so repeated tags
            // accumulate rather than replace.
            conditions_.AddEntriesFrom(input, _repeated_conditions_codec);
            break;
          }
          case 32: {
            SceneTriggerObjId = input.ReadInt32();
            break;
          }
          case 42: {
            // If the same field appears twice in the input, the second occurrence merges into the
            // first instead of replacing it.
            if (timerData_ == null) {
              timerData_ = new global::PbLocal.MSSceneTriggerTimingTimerData();
            }
            input.ReadMessage(timerData_);
            break;
          }
          case 50: {
            if (serverStayData_ == null) {
              serverStayData_ = new global::PbLocal.MSSceneTriggerTimingServerStayData();
            }
            input.ReadMessage(serverStayData_);
            break;
          }
          case 58: {
            if (completeCollectData_ == null) {
              completeCollectData_ = new global::PbLocal.MSSceneTriggerTimingCompleteCollect();
            }
            input.ReadMessage(completeCollectData_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
