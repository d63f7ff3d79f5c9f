/*
 * Defines three protobuf message classes for scene trigger data: one trigger condition, one
 * trigger with its timelines and results, and a group that holds a list of triggers. Each class
 * follows the same pattern. CalculateSize and WriteTo emit only fields that differ from their
 * proto3 default. MergeFrom(CodedInputStream) reads tags until the stream returns 0.
 * MergeFrom(other) overlays the other message's non-default values. Parsing a group parses each
 * trigger in turn, and each trigger parses its own timing and result messages. Each class gets its
 * descriptor from PblCTriggerReflection by position, so the index in each class has to match the
 * message order in that file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class MCSceneTriggerConditionData : pb::IMessage<MCSceneTriggerConditionData> {
    /// <summary>
    /// The shared parser's factory builds an empty instance, and ParseFrom then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MCSceneTriggerConditionData> _parser = new pb::MessageParser<MCSceneTriggerConditionData>(() => new MCSceneTriggerConditionData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MCSceneTriggerConditionData> Parser { get { return _parser; } }

    /// <summary>
    /// Takes the message type at index 2 of the file descriptor, which ties this class to its
    /// position in the proto declaration order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblCTriggerReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerConditionData() {
    }

    /// <summary>
    /// Backs Clone. Scalars and the immutable string are assigned directly. LuaFunc and NpcDistance
    /// are cloned when present, so edits to the copy's sub-messages do not reach the original. A
    /// null sub-message stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerConditionData(MCSceneTriggerConditionData other) : this() {
      opposite_ = other.opposite_;
      needShowErrorCode_ = other.needShowErrorCode_;
      errorTableId_ = other.errorTableId_;
      conditionType_ = other.conditionType_;
      LuaFunc = other.luaFunc_ != null ? other.LuaFunc.Clone() : null;
      sceneTriggerObjId_ = other.sceneTriggerObjId_;
      NpcDistance = other.npcDistance_ != null ? other.NpcDistance.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerConditionData Clone() {
      return new MCSceneTriggerConditionData(this);
    }

    /// <summary>Field number for the "opposite" field.</summary>
    public const int OppositeFieldNumber = 1;
    /// <summary>
    /// Field 1 uses wire tag 8 = (1 &lt;&lt; 3) | 0 for a varint. False is the default and is never
    /// written.
    /// </summary>
    private bool opposite_;
    /// <summary>
    /// 是否取反
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Opposite {
      get { return opposite_; }
      set {
        opposite_ = value;
      }
    }

    /// <summary>Field number for the "need_show_error_code" field.</summary>
    public const int NeedShowErrorCodeFieldNumber = 2;
    /// <summary>
    /// Field 2 uses tag 16 = (2 &lt;&lt; 3) | 0. Like Opposite, it costs two bytes on the wire only
    /// when true.
    /// </summary>
    private bool needShowErrorCode_;
    /// <summary>
    /// 条件不满足是否要打印错误码, 仅对触发器有效
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedShowErrorCode {
      get { return needShowErrorCode_; }
      set {
        needShowErrorCode_ = value;
      }
    }

    /// <summary>Field number for the "error_table_id" field.</summary>
    public const int ErrorTableIdFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string, not null, so the Length checks below need no null test.
    /// </summary>
    private string errorTableId_ = "";
    /// <summary>
    /// 条件不满足时, 打印的错误码
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrorTableId {
      get { return errorTableId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so this field never holds null. To
        // clear it, assign an empty string.
        errorTableId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "condition_type" field.</summary>
    public const int ConditionTypeFieldNumber = 4;
    /// <summary>
    /// The default is CstconditionTypeInvalid, the proto3 zero value. That value counts as unset
    /// and is skipped when writing, hashing and merging.
    /// </summary>
    private global::PbLocal.ClientSceneTriggerConditionType conditionType_ = global::PbLocal.ClientSceneTriggerConditionType.CstconditionTypeInvalid;
    /// <summary>
    /// 客户端条件类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ClientSceneTriggerConditionType ConditionType {
      get { return conditionType_; }
      set {
        conditionType_ = value;
      }
    }

    /// <summary>Field number for the "lua_func" field.</summary>
    public const int LuaFuncFieldNumber = 5;
    /// <summary>
    /// Null means absent. When set, the field is written under tag 42 = (5 &lt;&lt; 3) | 2 as a
    /// length-prefixed nested message.
    /// </summary>
    private global::PbLocal.MLuaFuncData luaFunc_;
    /// <summary>
    /// 参数判断
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MLuaFuncData LuaFunc {
      get { return luaFunc_; }
      set {
        luaFunc_ = value;
      }
    }

    /// <summary>Field number for the "scene_trigger_obj_id" field.</summary>
    public const int SceneTriggerObjIdFieldNumber = 6;
    /// <summary>
    /// Field 6 uses tag 48 = (6 &lt;&lt; 3) | 0. Zero counts as unset and is not serialized, so an
    /// ID of 0 cannot be told apart from a missing one.
    /// </summary>
    private int sceneTriggerObjId_;
    /// <summary>
    /// 触发器ID，用于配置的触发器ID
    /// coderid的预留触发器ID为 MIN_EVENT_SCENE_TRIGGER_ID, MAX_EVENT_SCENE_TRIGGER_ID (包含)之间的数字
    /// 1-999, 用于配置触发器填写的(需策划自行注意与coder的已占用id之间不发生冲突)
    /// 1000-1999, 用于coder系统自定义触发器使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneTriggerObjId {
      get { return sceneTriggerObjId_; }
      set {
        sceneTriggerObjId_ = value;
      }
    }

    /// <summary>Field number for the "npc_distance" field.</summary>
    public const int NpcDistanceFieldNumber = 7;
    /// <summary>
    /// Field 7 uses tag 58 = (7 &lt;&lt; 3) | 2. Its type is registered by
    /// PblCTriggerConditionReflection.
    /// </summary>
    private global::PbLocal.MCSceneTriggerConditionClientNpcDistance npcDistance_;
    /// <summary>
    /// 客户端NPC距离
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MCSceneTriggerConditionClientNpcDistance NpcDistance {
      get { return npcDistance_; }
      set {
        npcDistance_ = value;
      }
    }

    /// <summary>
    /// Delegates to the typed overload. An object of another type casts to null and yields false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MCSceneTriggerConditionData);
    }

    /// <summary>
    /// Compares every field by value. Sub-messages go through object.Equals, so two null LuaFunc
    /// values are equal, and one null with one set is unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MCSceneTriggerConditionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Opposite != other.Opposite) return false;
      if (NeedShowErrorCode != other.NeedShowErrorCode) return false;
      if (ErrorTableId != other.ErrorTableId) return false;
      if (ConditionType != other.ConditionType) return false;
      if (!object.Equals(LuaFunc, other.LuaFunc)) return false;
      if (SceneTriggerObjId != other.SceneTriggerObjId) return false;
      if (!object.Equals(NpcDistance, other.NpcDistance)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-default fields. An empty message hashes to 1, and messages
    /// that Equals treats as equal get the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Opposite != false) hash ^= Opposite.GetHashCode();
      if (NeedShowErrorCode != false) hash ^= NeedShowErrorCode.GetHashCode();
      if (ErrorTableId.Length != 0) hash ^= ErrorTableId.GetHashCode();
      if (ConditionType != global::PbLocal.ClientSceneTriggerConditionType.CstconditionTypeInvalid) hash ^= ConditionType.GetHashCode();
      if (luaFunc_ != null) hash ^= LuaFunc.GetHashCode();
      if (SceneTriggerObjId != 0) hash ^= SceneTriggerObjId.GetHashCode();
      if (npcDistance_ != null) hash ^= NpcDistance.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON diagnostic text in which default-valued fields are left out.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each as a fixed one-byte tag followed by its value. A
    /// default-valued field produces no bytes. For example, ErrorTableId "ab" writes 26, then the
    /// length 2, then the two bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Opposite != false) {
        output.WriteRawTag(8);
        output.WriteBool(Opposite);
      }
      if (NeedShowErrorCode != false) {
        output.WriteRawTag(16);
        output.WriteBool(NeedShowErrorCode);
      }
      if (ErrorTableId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ErrorTableId);
      }
      if (ConditionType != global::PbLocal.ClientSceneTriggerConditionType.CstconditionTypeInvalid) {
        output.WriteRawTag(32);
        output.WriteEnum((int) ConditionType);
      }
      if (luaFunc_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(LuaFunc);
      }
      if (SceneTriggerObjId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SceneTriggerObjId);
      }
      if (npcDistance_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(NpcDistance);
      }
    }

    /// <summary>
    /// Must mirror WriteTo exactly. Each present field adds 1 for its tag plus the size of its
    /// value. A true bool costs 1 + 1 = 2 bytes, and ErrorTableId "ab" costs 1 + (1 length byte +
    /// 2) = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Opposite != false) {
        size += 1 + 1;
      }
      if (NeedShowErrorCode != false) {
        size += 1 + 1;
      }
      if (ErrorTableId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorTableId);
      }
      if (ConditionType != global::PbLocal.ClientSceneTriggerConditionType.CstconditionTypeInvalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ConditionType);
      }
      if (luaFunc_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LuaFunc);
      }
      if (SceneTriggerObjId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneTriggerObjId);
      }
      if (npcDistance_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NpcDistance);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this. Scalars are copied only when non-default, so merging a message
    /// whose Opposite is false never clears a true Opposite here. Sub-messages merge field by field
    /// into the existing instance, or into a new one if none exists. A null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MCSceneTriggerConditionData other) {
      if (other == null) {
        return;
      }
      if (other.Opposite != false) {
        Opposite = other.Opposite;
      }
      if (other.NeedShowErrorCode != false) {
        NeedShowErrorCode = other.NeedShowErrorCode;
      }
      if (other.ErrorTableId.Length != 0) {
        ErrorTableId = other.ErrorTableId;
      }
      if (other.ConditionType != global::PbLocal.ClientSceneTriggerConditionType.CstconditionTypeInvalid) {
        ConditionType = other.ConditionType;
      }
      // Creates the local sub-message first so that MergeFrom keeps any fields already set here
      // instead of replacing the whole object.
      if (other.luaFunc_ != null) {
        if (luaFunc_ == null) {
          LuaFunc = new global::PbLocal.MLuaFuncData();
        }
        LuaFunc.MergeFrom(other.LuaFunc);
      }
      if (other.SceneTriggerObjId != 0) {
        SceneTriggerObjId = other.SceneTriggerObjId;
      }
      if (other.npcDistance_ != null) {
        if (npcDistance_ == null) {
          NpcDistance = new global::PbLocal.MCSceneTriggerConditionClientNpcDistance();
        }
        NpcDistance.MergeFrom(other.NpcDistance);
      }
    }

    /// <summary>
    /// Reads tag by tag until ReadTag returns 0 at the end of input. Unlisted tags are skipped
    /// through SkipLastField, so data carrying unknown field numbers still parses. A repeated
    /// scalar tag overwrites the earlier value, while a repeated message tag merges into the same
    /// sub-message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Opposite = input.ReadBool();
            break;
          }
          case 16: {
            NeedShowErrorCode = input.ReadBool();
            break;
          }
          case 26: {
            ErrorTableId = input.ReadString();
            break;
          }
          case 32: {
            // Writes the backing field directly and casts the raw int, so numbers outside the
            // known enum values are kept as they are, not rejected.
            conditionType_ = (global::PbLocal.ClientSceneTriggerConditionType) input.ReadEnum();
            break;
          }
          case 42: {
            if (luaFunc_ == null) {
              LuaFunc = new global::PbLocal.MLuaFuncData();
            }
            input.ReadMessage(LuaFunc);
            break;
          }
          case 48: {
            SceneTriggerObjId = input.ReadInt32();
            break;
          }
          case 58: {
            if (npcDistance_ == null) {
              NpcDistance = new global::PbLocal.MCSceneTriggerConditionClientNpcDistance();
            }
            input.ReadMessage(NpcDistance);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds one trigger: an id, two flags, a count limit, an optional run-results sub-message, and
  /// three repeated lists. The lists are readonly and never null, and only their contents change.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class MCSceneTriggerData : pb::IMessage<MCSceneTriggerData> {
    private static readonly pb::MessageParser<MCSceneTriggerData> _parser = new pb::MessageParser<MCSceneTriggerData>(() => new MCSceneTriggerData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MCSceneTriggerData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the message type at index 3 of the same file descriptor.
      get { return global::PbLocal.PblCTriggerReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerData() {
    }

    /// <summary>
    /// Repeated fields are copied through RepeatedField.Clone, which gives the copy its own lists
    /// of cloned elements. RunResultsData is cloned only when set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerData(MCSceneTriggerData other) : this() {
      id_ = other.id_;
      reset_ = other.reset_;
      enable_ = other.enable_;
      triggerCountLimit_ = other.triggerCountLimit_;
      RunResultsData = other.runResultsData_ != null ? other.RunResultsData.Clone() : null;
      timings_ = other.timings_.Clone();
      results_ = other.results_.Clone();
      opentimings_ = other.opentimings_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerData Clone() {
      return new MCSceneTriggerData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>
    /// 触发器id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "reset" field.</summary>
    public const int ResetFieldNumber = 2;
    private bool reset_;
    /// <summary>
    /// 重置标识，用于技能场景等，需要进行重置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Reset {
      get { return reset_; }
      set {
        reset_ = value;
      }
    }

    /// <summary>Field number for the "enable" field.</summary>
    public const int EnableFieldNumber = 3;
    /// <summary>
    /// False is the default, so a disabled trigger carries no enable entry on the wire and parses
    /// back as false.
    /// </summary>
    private bool enable_;
    /// <summary>
    /// 启用标识, 设置此字段为false, 触发条件将不会执行
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Enable {
      get { return enable_; }
      set {
        enable_ = value;
      }
    }

    /// <summary>Field number for the "trigger_count_limit" field.</summary>
    public const int TriggerCountLimitFieldNumber = 4;
    /// <summary>
    /// Stored and serialized as the raw int. The property does no division, so callers apply it.
    /// </summary>
    private int triggerCountLimit_;
    /// <summary>
    /// 触发次数限制, 取值时需要除以TRIGGER_COUNT_DIVI_TOTAL
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerCountLimit {
      get { return triggerCountLimit_; }
      set {
        triggerCountLimit_ = value;
      }
    }

    /// <summary>Field number for the "run_results_data" field.</summary>
    public const int RunResultsDataFieldNumber = 5;
    private global::PbLocal.MSceneTriggerRunResultsData runResultsData_;
    /// <summary>
    /// 结果运行时配置
    /// </summary>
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
    /// Codec for field 6 with tag 50 = (6 &lt;&lt; 3) | 2. Each timing element is written as its
    /// own tag plus a length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MCSceneTriggerTimingData> _repeated_timings_codec
        = pb::FieldCodec.ForMessage(50, global::PbLocal.MCSceneTriggerTimingData.Parser);
    /// <summary>
    /// There is no setter, so callers add or clear entries in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MCSceneTriggerTimingData> timings_ = new pbc::RepeatedField<global::PbLocal.MCSceneTriggerTimingData>();
    /// <summary>
    /// 时间轴数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MCSceneTriggerTimingData> Timings {
      get { return timings_; }
    }

    /// <summary>Field number for the "results" field.</summary>
    public const int ResultsFieldNumber = 7;
    /// <summary>
    /// Codec for field 7 with tag 58 = (7 &lt;&lt; 3) | 2, one entry per result.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MCSceneTriggerResultData> _repeated_results_codec
        = pb::FieldCodec.ForMessage(58, global::PbLocal.MCSceneTriggerResultData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MCSceneTriggerResultData> results_ = new pbc::RepeatedField<global::PbLocal.MCSceneTriggerResultData>();
    /// <summary>
    /// 结果数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MCSceneTriggerResultData> Results {
      get { return results_; }
    }

    /// <summary>Field number for the "opentimings" field.</summary>
    public const int OpentimingsFieldNumber = 8;
    /// <summary>
    /// Codec for field 8 with tag 66 = (8 &lt;&lt; 3) | 2. It shares the element type with timings
    /// but writes to a separate list.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MCSceneTriggerTimingData> _repeated_opentimings_codec
        = pb::FieldCodec.ForMessage(66, global::PbLocal.MCSceneTriggerTimingData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MCSceneTriggerTimingData> opentimings_ = new pbc::RepeatedField<global::PbLocal.MCSceneTriggerTimingData>();
    /// <summary>
    /// 开启式时间轴
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MCSceneTriggerTimingData> Opentimings {
      get { return opentimings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MCSceneTriggerData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MCSceneTriggerData other) {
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
      if (!object.Equals(RunResultsData, other.RunResultsData)) return false;
      // RepeatedField.Equals compares counts and then elements in order, so the same timings in a
      // different order make two triggers unequal.
      if(!timings_.Equals(other.timings_)) return false;
      if(!results_.Equals(other.results_)) return false;
      if(!opentimings_.Equals(other.opentimings_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Reset != false) hash ^= Reset.GetHashCode();
      if (Enable != false) hash ^= Enable.GetHashCode();
      if (TriggerCountLimit != 0) hash ^= TriggerCountLimit.GetHashCode();
      if (runResultsData_ != null) hash ^= RunResultsData.GetHashCode();
      // The lists are hashed unconditionally, and each list's hash is derived from its elements.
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
        output.WriteRawTag(42);
        output.WriteMessage(RunResultsData);
      }
      // After the scalar fields, each list writes one tagged entry per element. An empty list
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
        size += 1 + 1;
      }
      if (Enable != false) {
        size += 1 + 1;
      }
      if (TriggerCountLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerCountLimit);
      }
      if (runResultsData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RunResultsData);
      }
      // Each list reports tag, length prefix and body for all its elements, matching what WriteTo
      // emits.
      size += timings_.CalculateSize(_repeated_timings_codec);
      size += results_.CalculateSize(_repeated_results_codec);
      size += opentimings_.CalculateSize(_repeated_opentimings_codec);
      return size;
    }

    /// <summary>
    /// Scalars are overwritten only when other's value is non-default, and RunResultsData is merged
    /// recursively.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MCSceneTriggerData other) {
      if (other == null) {
        return;
      }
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
      if (other.runResultsData_ != null) {
        if (runResultsData_ == null) {
          RunResultsData = new global::PbLocal.MSceneTriggerRunResultsData();
        }
        RunResultsData.MergeFrom(other.RunResultsData);
      }
      // Lists are appended, not replaced. Merging a trigger with two results into one with three
      // leaves five, with no deduplication.
      timings_.Add(other.timings_);
      results_.Add(other.results_);
      opentimings_.Add(other.opentimings_);
    }

    /// <summary>
    /// Tags 50, 58 and 66 each add one element per occurrence through AddEntriesFrom, so list order
    /// follows stream order even if entries of different lists are interleaved.
    /// </summary>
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
          case 42: {
            if (runResultsData_ == null) {
              RunResultsData = new global::PbLocal.MSceneTriggerRunResultsData();
            }
            input.ReadMessage(RunResultsData);
            break;
          }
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
  /// Holds a group id and an ordered list of triggers, each parsed as a full MCSceneTriggerData.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class MCSceneTriggerGroupData : pb::IMessage<MCSceneTriggerGroupData> {
    private static readonly pb::MessageParser<MCSceneTriggerGroupData> _parser = new pb::MessageParser<MCSceneTriggerGroupData>(() => new MCSceneTriggerGroupData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MCSceneTriggerGroupData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the message type at index 4 of the same file descriptor.
      get { return global::PbLocal.PblCTriggerReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerGroupData() {
    }

    /// <summary>
    /// Clones the triggers list, which deep-copies each trigger through its own copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerGroupData(MCSceneTriggerGroupData other) : this() {
      id_ = other.id_;
      triggers_ = other.triggers_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MCSceneTriggerGroupData Clone() {
      return new MCSceneTriggerGroupData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    /// <summary>
    /// 触发器组id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "triggers" field.</summary>
    public const int TriggersFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18 = (2 &lt;&lt; 3) | 2. Each trigger is written as its own
    /// length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MCSceneTriggerData> _repeated_triggers_codec
        = pb::FieldCodec.ForMessage(18, global::PbLocal.MCSceneTriggerData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MCSceneTriggerData> triggers_ = new pbc::RepeatedField<global::PbLocal.MCSceneTriggerData>();
    /// <summary>
    /// 触发器数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MCSceneTriggerData> Triggers {
      get { return triggers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MCSceneTriggerGroupData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MCSceneTriggerGroupData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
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
      // Triggers follow the id. An empty group writes only the id, or nothing at all when the id
      // is 0.
      triggers_.WriteTo(output, _repeated_triggers_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      size += triggers_.CalculateSize(_repeated_triggers_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MCSceneTriggerGroupData other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Appends other's triggers. Triggers with the same Id are not combined, so duplicates can
      // appear.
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
          case 18: {
            // Each tag-18 entry parses one complete trigger, including its nested lists, and
            // appends it.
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
