/*
 * Holds one scene-trigger condition as a Protocol Buffers message. It has five scalar settings
 * (two flags, an error table id string, a condition type enum and an object id) and twelve
 * optional nested condition messages, where null means absent. Bytes come in through Parser or
 * MergeFrom(CodedInputStream), which dispatch on wire tags into the private fields. Bytes go out
 * through WriteTo, and CalculateSize must predict its length exactly. Equals, GetHashCode, the
 * copy constructor, WriteTo, CalculateSize and both MergeFrom overloads walk the same seventeen
 * fields, so a new field must be added to every one of them with the same default test.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  /// <summary>
  /// 触发器条件
  /// </summary>
  public sealed class MSSceneTriggerConditionData : pb::IMessage<MSSceneTriggerConditionData> {
    /// <summary>
    /// Shared parser. Its factory lambda gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills, so parsed messages never share state with one
    /// another.
    /// </summary>
    private static readonly pb::MessageParser<MSSceneTriggerConditionData> _parser = new pb::MessageParser<MSSceneTriggerConditionData>(() => new MSSceneTriggerConditionData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSSceneTriggerConditionData> Parser { get { return _parser; } }

    /// <summary>
    /// Schema descriptor for reflection and JSON formatting, taken from the file-level reflection
    /// class by position; the index must match this message's position among that file's message
    /// types.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PbLocal.PblSTriggerReflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// Explicit interface member that routes IMessage.Descriptor to the static descriptor, so code
    /// holding only the interface sees the same schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerConditionData() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars and the string are copied by value (strings are
    /// immutable in .NET). Every nested message is cloned rather than shared, so changing the
    /// copy's sub-conditions never touches the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerConditionData(MSSceneTriggerConditionData other) : this() {
      opposite_ = other.opposite_;
      needShowErrorCode_ = other.needShowErrorCode_;
      errorTableId_ = other.errorTableId_;
      conditionType_ = other.conditionType_;
      // The null test keeps an absent sub-condition absent in the copy instead of turning it into
      // an empty message, which would be serialized and would change Equals.
      LuaFunc = other.luaFunc_ != null ? other.LuaFunc.Clone() : null;
      sceneTriggerObjId_ = other.sceneTriggerObjId_;
      ConditionWeather = other.conditionWeather_ != null ? other.ConditionWeather.Clone() : null;
      ConditionTemperature = other.conditionTemperature_ != null ? other.ConditionTemperature.Clone() : null;
      ConditionTimeRange = other.conditionTimeRange_ != null ? other.ConditionTimeRange.Clone() : null;
      ConditionAward = other.conditionAward_ != null ? other.ConditionAward.Clone() : null;
      CheckState = other.checkState_ != null ? other.CheckState.Clone() : null;
      CarryItem = other.carryItem_ != null ? other.CarryItem.Clone() : null;
      CheckBuff = other.checkBuff_ != null ? other.CheckBuff.Clone() : null;
      CanTransferToState = other.canTransferToState_ != null ? other.CanTransferToState.Clone() : null;
      StayData = other.stayData_ != null ? other.StayData.Clone() : null;
      IsInFight = other.isInFight_ != null ? other.IsInFight.Clone() : null;
      IsActivityOpen = other.isActivityOpen_ != null ? other.IsActivityOpen.Clone() : null;
    }

    /// <summary>
    /// Deep copy; see the copy constructor for how nested messages are handled.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSSceneTriggerConditionData Clone() {
      return new MSSceneTriggerConditionData(this);
    }

    /// <summary>Field number for the "opposite" field.</summary>
    public const int OppositeFieldNumber = 1;
    /// <summary>
    /// Scalar flag; false is the default and is neither serialized nor hashed, so false and unset
    /// cannot be told apart.
    /// </summary>
    private bool opposite_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Opposite {
      get { return opposite_; }
      set {
        opposite_ = value;
      }
    }

    /// <summary>Field number for the "needShowErrorCode" field.</summary>
    public const int NeedShowErrorCodeFieldNumber = 2;
    private bool needShowErrorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedShowErrorCode {
      get { return needShowErrorCode_; }
      set {
        needShowErrorCode_ = value;
      }
    }

    /// <summary>Field number for the "errorTableId" field.</summary>
    public const int ErrorTableIdFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string, never null. The setter rejects null through
    /// ProtoPreconditions.CheckNotNull, which throws ArgumentNullException, so ErrorTableId.Length
    /// is always safe to read in the methods below.
    /// </summary>
    private string errorTableId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrorTableId {
      get { return errorTableId_; }
      set {
        errorTableId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "conditionType" field.</summary>
    public const int ConditionTypeFieldNumber = 4;
    /// <summary>
    /// Enum field whose default is the zero value. An out-of-range number read from the wire is
    /// kept as a cast integer, not rejected.
    /// </summary>
    private global::PbLocal.ServerSceneTriggerConditionType conditionType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.ServerSceneTriggerConditionType ConditionType {
      get { return conditionType_; }
      set {
        conditionType_ = value;
      }
    }

    /// <summary>Field number for the "luaFunc" field.</summary>
    public const int LuaFuncFieldNumber = 5;
    /// <summary>
    /// Nested messages like this one use a plain setter with no null check: assigning null clears
    /// the field, and it is then skipped by WriteTo, CalculateSize and GetHashCode.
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
    public const int SceneTriggerObjIdFieldNumber = 6;
    /// <summary>
    /// Int32 id; zero is the default and is not written, so zero cannot be sent as an explicit
    /// value.
    /// </summary>
    private int sceneTriggerObjId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneTriggerObjId {
      get { return sceneTriggerObjId_; }
      set {
        sceneTriggerObjId_ = value;
      }
    }

    /// <summary>Field number for the "conditionWeather" field.</summary>
    public const int ConditionWeatherFieldNumber = 7;
    private global::PbLocal.MSSceneTriggerConditionWeather conditionWeather_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionWeather ConditionWeather {
      get { return conditionWeather_; }
      set {
        conditionWeather_ = value;
      }
    }

    /// <summary>Field number for the "conditionTemperature" field.</summary>
    public const int ConditionTemperatureFieldNumber = 8;
    private global::PbLocal.MSSceneTriggerConditionTemperature conditionTemperature_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionTemperature ConditionTemperature {
      get { return conditionTemperature_; }
      set {
        conditionTemperature_ = value;
      }
    }

    /// <summary>Field number for the "conditionTimeRange" field.</summary>
    public const int ConditionTimeRangeFieldNumber = 9;
    private global::PbLocal.MSSceneTriggerConditionTime conditionTimeRange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionTime ConditionTimeRange {
      get { return conditionTimeRange_; }
      set {
        conditionTimeRange_ = value;
      }
    }

    /// <summary>Field number for the "conditionAward" field.</summary>
    public const int ConditionAwardFieldNumber = 10;
    private global::PbLocal.MSSceneTriggerConditionAward conditionAward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionAward ConditionAward {
      get { return conditionAward_; }
      set {
        conditionAward_ = value;
      }
    }

    /// <summary>Field number for the "checkState" field.</summary>
    public const int CheckStateFieldNumber = 11;
    private global::PbLocal.MSSceneTriggerConditionCheckState checkState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionCheckState CheckState {
      get { return checkState_; }
      set {
        checkState_ = value;
      }
    }

    /// <summary>Field number for the "carryItem" field.</summary>
    public const int CarryItemFieldNumber = 12;
    private global::PbLocal.MSSceneTriggerConditionCarryItem carryItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionCarryItem CarryItem {
      get { return carryItem_; }
      set {
        carryItem_ = value;
      }
    }

    /// <summary>Field number for the "checkBuff" field.</summary>
    public const int CheckBuffFieldNumber = 13;
    private global::PbLocal.MSSceneTriggerConditionCheckBuff checkBuff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionCheckBuff CheckBuff {
      get { return checkBuff_; }
      set {
        checkBuff_ = value;
      }
    }

    /// <summary>Field number for the "canTransferToState" field.</summary>
    public const int CanTransferToStateFieldNumber = 14;
    private global::PbLocal.MSSceneTriggerConditionCanTransferToState canTransferToState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionCanTransferToState CanTransferToState {
      get { return canTransferToState_; }
      set {
        canTransferToState_ = value;
      }
    }

    /// <summary>Field number for the "stayData" field.</summary>
    public const int StayDataFieldNumber = 15;
    private global::PbLocal.MSSceneTriggerConditionStayNum stayData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionStayNum StayData {
      get { return stayData_; }
      set {
        stayData_ = value;
      }
    }

    /// <summary>Field number for the "isInFight" field.</summary>
    public const int IsInFightFieldNumber = 16;
    /// <summary>
    /// Field numbers 16 and 17 are above 15, so their wire tags need two bytes; see WriteTo and
    /// CalculateSize.
    /// </summary>
    private global::PbLocal.MSSceneTriggerConditionIsInFight isInFight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionIsInFight IsInFight {
      get { return isInFight_; }
      set {
        isInFight_ = value;
      }
    }

    /// <summary>Field number for the "isActivityOpen" field.</summary>
    public const int IsActivityOpenFieldNumber = 17;
    private global::PbLocal.MSSceneTriggerConditionIsActivityOpen isActivityOpen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSSceneTriggerConditionIsActivityOpen IsActivityOpen {
      get { return isActivityOpen_; }
      set {
        isActivityOpen_ = value;
      }
    }

    /// <summary>
    /// Object overload; a non-matching type becomes null through the as cast and so compares
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSSceneTriggerConditionData);
    }

    /// <summary>
    /// Value equality over all seventeen fields. It returns early on a null argument (false) or the
    /// same reference (true), then stops at the first differing field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSSceneTriggerConditionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Opposite != other.Opposite) return false;
      if (NeedShowErrorCode != other.NeedShowErrorCode) return false;
      // String inequality in C# compares contents ordinally, not references.
      if (ErrorTableId != other.ErrorTableId) return false;
      if (ConditionType != other.ConditionType) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal before
      // calling the nested message's own Equals, so absent sub-conditions need no separate check.
      if (!object.Equals(LuaFunc, other.LuaFunc)) return false;
      if (SceneTriggerObjId != other.SceneTriggerObjId) return false;
      if (!object.Equals(ConditionWeather, other.ConditionWeather)) return false;
      if (!object.Equals(ConditionTemperature, other.ConditionTemperature)) return false;
      if (!object.Equals(ConditionTimeRange, other.ConditionTimeRange)) return false;
      if (!object.Equals(ConditionAward, other.ConditionAward)) return false;
      if (!object.Equals(CheckState, other.CheckState)) return false;
      if (!object.Equals(CarryItem, other.CarryItem)) return false;
      if (!object.Equals(CheckBuff, other.CheckBuff)) return false;
      if (!object.Equals(CanTransferToState, other.CanTransferToState)) return false;
      if (!object.Equals(StayData, other.StayData)) return false;
      if (!object.Equals(IsInFight, other.IsInFight)) return false;
      if (!object.Equals(IsActivityOpen, other.IsActivityOpen)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only fields that differ from their defaults, so objects that Equals
    /// calls equal get equal hashes. XOR can cancel: with both flags true, hash = 1 ^ 1 (true
    /// hashes to 1) = 0, then 0 ^ 1 = 1, the same as with both false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Opposite != false) hash ^= Opposite.GetHashCode();
      if (NeedShowErrorCode != false) hash ^= NeedShowErrorCode.GetHashCode();
      // Tests Length rather than null, because the setter keeps this field non-null.
      if (ErrorTableId.Length != 0) hash ^= ErrorTableId.GetHashCode();
      if (ConditionType != 0) hash ^= ConditionType.GetHashCode();
      if (luaFunc_ != null) hash ^= LuaFunc.GetHashCode();
      if (SceneTriggerObjId != 0) hash ^= SceneTriggerObjId.GetHashCode();
      if (conditionWeather_ != null) hash ^= ConditionWeather.GetHashCode();
      if (conditionTemperature_ != null) hash ^= ConditionTemperature.GetHashCode();
      if (conditionTimeRange_ != null) hash ^= ConditionTimeRange.GetHashCode();
      if (conditionAward_ != null) hash ^= ConditionAward.GetHashCode();
      if (checkState_ != null) hash ^= CheckState.GetHashCode();
      if (carryItem_ != null) hash ^= CarryItem.GetHashCode();
      if (checkBuff_ != null) hash ^= CheckBuff.GetHashCode();
      if (canTransferToState_ != null) hash ^= CanTransferToState.GetHashCode();
      if (stayData_ != null) hash ^= StayData.GetHashCode();
      if (isInFight_ != null) hash ^= IsInFight.GetHashCode();
      if (isActivityOpen_ != null) hash ^= IsActivityOpen.GetHashCode();
      return hash;
    }

    /// <summary>
    /// JSON rendering meant for logs and debugging, not for round-tripping data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serializes in ascending field-number order and skips every default value. Each tag is (field
    /// number &lt;&lt; 3) | wire type, written as a varint. For example, ErrorTableId is field 3,
    /// length-delimited (type 2), so (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Opposite is field 1, varint type 0, giving tag 8; WriteBool then writes one byte.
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
      // ConditionType is field 4, varint, giving tag 32. The cast writes the raw enum number, so
      // unknown values read from the wire are written back unchanged.
      if (ConditionType != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) ConditionType);
      }
      // Nested messages use wire type 2: LuaFunc is field 5, giving (5 << 3) | 2 = 42.
      // WriteMessage writes a length prefix and then the body, and it takes that length from the
      // nested message's CalculateSize.
      if (luaFunc_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(LuaFunc);
      }
      if (SceneTriggerObjId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SceneTriggerObjId);
      }
      if (conditionWeather_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ConditionWeather);
      }
      if (conditionTemperature_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ConditionTemperature);
      }
      if (conditionTimeRange_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ConditionTimeRange);
      }
      if (conditionAward_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(ConditionAward);
      }
      if (checkState_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(CheckState);
      }
      if (carryItem_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CarryItem);
      }
      if (checkBuff_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(CheckBuff);
      }
      if (canTransferToState_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(CanTransferToState);
      }
      if (stayData_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(StayData);
      }
      // Field 16: (16 << 3) | 2 = 130, which needs a second varint byte. The low seven bits are 0
      // with the continuation bit set, giving 130, then the high part gives 1. Field 17 works the
      // same way: 138, then 1.
      if (isInFight_ != null) {
        output.WriteRawTag(130, 1);
        output.WriteMessage(IsInFight);
      }
      if (isActivityOpen_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(IsActivityOpen);
      }
    }

    /// <summary>
    /// Must return exactly the byte count WriteTo produces, using the same default tests. An outer
    /// message relies on it to write this message's length prefix, so any mismatch corrupts the
    /// enclosing stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Opposite != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (NeedShowErrorCode != false) {
        size += 1 + 1;
      }
      if (ErrorTableId.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix. A 3-byte
        // id gives 1 + 1 + 3 = 5 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorTableId);
      }
      if (ConditionType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ConditionType);
      }
      // ComputeMessageSize adds the length prefix to the nested message's own size, so a nested
      // message with an empty body still costs 1 + 1 = 2 bytes.
      if (luaFunc_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LuaFunc);
      }
      if (SceneTriggerObjId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneTriggerObjId);
      }
      if (conditionWeather_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConditionWeather);
      }
      if (conditionTemperature_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConditionTemperature);
      }
      if (conditionTimeRange_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConditionTimeRange);
      }
      if (conditionAward_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConditionAward);
      }
      if (checkState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CheckState);
      }
      if (carryItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CarryItem);
      }
      if (checkBuff_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CheckBuff);
      }
      if (canTransferToState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CanTransferToState);
      }
      if (stayData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StayData);
      }
      if (isInFight_ != null) {
        // Two tag bytes here, matching the two-byte tags 130,1 and 138,1 in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(IsInFight);
      }
      if (isActivityOpen_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(IsActivityOpen);
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one. A null argument does nothing. Scalars are overwritten
    /// only when the source holds a non-default value, so merging can never reset a field to false,
    /// zero or the empty string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSSceneTriggerConditionData other) {
      if (other == null) {
        return;
      }
      // A source value of false is skipped, so merging true into false sets true, but merging
      // false into true leaves true.
      if (other.Opposite != false) {
        Opposite = other.Opposite;
      }
      if (other.NeedShowErrorCode != false) {
        NeedShowErrorCode = other.NeedShowErrorCode;
      }
      if (other.ErrorTableId.Length != 0) {
        ErrorTableId = other.ErrorTableId;
      }
      if (other.ConditionType != 0) {
        ConditionType = other.ConditionType;
      }
      // Nested messages merge recursively instead of being replaced. An absent target gets a fresh
      // empty instance first, and the source's sub-object is merged into it rather than stored, so
      // the two messages never share a nested object.
      if (other.luaFunc_ != null) {
        if (luaFunc_ == null) {
          luaFunc_ = new global::PbLocal.MLuaFuncData();
        }
        LuaFunc.MergeFrom(other.LuaFunc);
      }
      if (other.SceneTriggerObjId != 0) {
        SceneTriggerObjId = other.SceneTriggerObjId;
      }
      if (other.conditionWeather_ != null) {
        if (conditionWeather_ == null) {
          conditionWeather_ = new global::PbLocal.MSSceneTriggerConditionWeather();
        }
        ConditionWeather.MergeFrom(other.ConditionWeather);
      }
      if (other.conditionTemperature_ != null) {
        if (conditionTemperature_ == null) {
          conditionTemperature_ = new global::PbLocal.MSSceneTriggerConditionTemperature();
        }
        ConditionTemperature.MergeFrom(other.ConditionTemperature);
      }
      if (other.conditionTimeRange_ != null) {
        if (conditionTimeRange_ == null) {
          conditionTimeRange_ = new global::PbLocal.MSSceneTriggerConditionTime();
        }
        ConditionTimeRange.MergeFrom(other.ConditionTimeRange);
      }
      if (other.conditionAward_ != null) {
        if (conditionAward_ == null) {
          conditionAward_ = new global::PbLocal.MSSceneTriggerConditionAward();
        }
        ConditionAward.MergeFrom(other.ConditionAward);
      }
      if (other.checkState_ != null) {
        if (checkState_ == null) {
          checkState_ = new global::PbLocal.MSSceneTriggerConditionCheckState();
        }
        CheckState.MergeFrom(other.CheckState);
      }
      if (other.carryItem_ != null) {
        if (carryItem_ == null) {
          carryItem_ = new global::PbLocal.MSSceneTriggerConditionCarryItem();
        }
        CarryItem.MergeFrom(other.CarryItem);
      }
      if (other.checkBuff_ != null) {
        if (checkBuff_ == null) {
          checkBuff_ = new global::PbLocal.MSSceneTriggerConditionCheckBuff();
        }
        CheckBuff.MergeFrom(other.CheckBuff);
      }
      if (other.canTransferToState_ != null) {
        if (canTransferToState_ == null) {
          canTransferToState_ = new global::PbLocal.MSSceneTriggerConditionCanTransferToState();
        }
        CanTransferToState.MergeFrom(other.CanTransferToState);
      }
      if (other.stayData_ != null) {
        if (stayData_ == null) {
          stayData_ = new global::PbLocal.MSSceneTriggerConditionStayNum();
        }
        StayData.MergeFrom(other.StayData);
      }
      if (other.isInFight_ != null) {
        if (isInFight_ == null) {
          isInFight_ = new global::PbLocal.MSSceneTriggerConditionIsInFight();
        }
        IsInFight.MergeFrom(other.IsInFight);
      }
      if (other.isActivityOpen_ != null) {
        if (isActivityOpen_ == null) {
          isActivityOpen_ = new global::PbLocal.MSSceneTriggerConditionIsActivityOpen();
        }
        IsActivityOpen.MergeFrom(other.IsActivityOpen);
      }
    }

    /// <summary>
    /// Reads fields from the stream into this instance until ReadTag returns 0, which marks the end
    /// of the input or of the current length limit. Scalars take the last value seen. Nested
    /// messages merge into whatever instance already exists, so a field that appears twice is
    /// combined, not replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // A tag with no matching case is skipped, not stored, so fields from a newer schema are
          // dropped on a later WriteTo.
          default:
            input.SkipLastField();
            break;
          // Each case matches the full tag, field and wire type together. A known field number
          // arriving with a different wire type falls to the default branch and is skipped.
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
            // Assigns the backing field directly and casts the raw number, so a value outside the
            // declared enum is kept as is.
            conditionType_ = (global::PbLocal.ServerSceneTriggerConditionType) input.ReadEnum();
            break;
          }
          case 42: {
            // Creates the nested instance only when it is first needed. ReadMessage then reads the
            // length prefix and limits parsing of the nested message to that many bytes.
            if (luaFunc_ == null) {
              luaFunc_ = new global::PbLocal.MLuaFuncData();
            }
            input.ReadMessage(luaFunc_);
            break;
          }
          case 48: {
            SceneTriggerObjId = input.ReadInt32();
            break;
          }
          case 58: {
            if (conditionWeather_ == null) {
              conditionWeather_ = new global::PbLocal.MSSceneTriggerConditionWeather();
            }
            input.ReadMessage(conditionWeather_);
            break;
          }
          case 66: {
            if (conditionTemperature_ == null) {
              conditionTemperature_ = new global::PbLocal.MSSceneTriggerConditionTemperature();
            }
            input.ReadMessage(conditionTemperature_);
            break;
          }
          case 74: {
            if (conditionTimeRange_ == null) {
              conditionTimeRange_ = new global::PbLocal.MSSceneTriggerConditionTime();
            }
            input.ReadMessage(conditionTimeRange_);
            break;
          }
          case 82: {
            if (conditionAward_ == null) {
              conditionAward_ = new global::PbLocal.MSSceneTriggerConditionAward();
            }
            input.ReadMessage(conditionAward_);
            break;
          }
          case 90: {
            if (checkState_ == null) {
              checkState_ = new global::PbLocal.MSSceneTriggerConditionCheckState();
            }
            input.ReadMessage(checkState_);
            break;
          }
          case 98: {
            if (carryItem_ == null) {
              carryItem_ = new global::PbLocal.MSSceneTriggerConditionCarryItem();
            }
            input.ReadMessage(carryItem_);
            break;
          }
          case 106: {
            if (checkBuff_ == null) {
              checkBuff_ = new global::PbLocal.MSSceneTriggerConditionCheckBuff();
            }
            input.ReadMessage(checkBuff_);
            break;
          }
          case 114: {
            if (canTransferToState_ == null) {
              canTransferToState_ = new global::PbLocal.MSSceneTriggerConditionCanTransferToState();
            }
            input.ReadMessage(canTransferToState_);
            break;
          }
          case 122: {
            if (stayData_ == null) {
              stayData_ = new global::PbLocal.MSSceneTriggerConditionStayNum();
            }
            input.ReadMessage(stayData_);
            break;
          }
          // ReadTag returns the decoded varint, so the two-byte wire tag 130,1 for field 16
          // arrives here as the single value 130, and 138,1 for field 17 as 138.
          case 130: {
            if (isInFight_ == null) {
              isInFight_ = new global::PbLocal.MSSceneTriggerConditionIsInFight();
            }
            input.ReadMessage(isInFight_);
            break;
          }
          case 138: {
            if (isActivityOpen_ == null) {
              isActivityOpen_ = new global::PbLocal.MSSceneTriggerConditionIsActivityOpen();
            }
            input.ReadMessage(isActivityOpen_);
            break;
          }
        }
      }
    }

  }
}
