/*
 * Holds a scene's wave, wall, trigger-object, trigger-group and client trigger-object lists as one
 * protobuf message, and serializes, parses, compares, clones and merges them. All five fields are
 * repeated message fields. Each has a static FieldCodec that carries its wire tag and element
 * parser. WriteTo, CalculateSize, MergeFrom, Equals and GetHashCode all walk the five lists in
 * field-number order. Parsing goes through the shared static Parser, which creates an empty
 * instance and fills it through MergeFrom(CodedInputStream). The schema comes from message type 0
 * of PblCSceneReflection's file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace PbLocal {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MCSceneData : pb::IMessage<MCSceneData>
      , pb::IDeepCloneable<MCSceneData>
  {
    /// <summary>
    /// The parser's factory builds a fresh empty instance for each parse, so lists never carry
    /// entries over from an earlier parse.
    /// </summary>
    private static readonly pb::MessageParser<MCSceneData> _parser = new pb::MessageParser<MCSceneData>(() => new MCSceneData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MCSceneData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message in the scene file descriptor. JsonFormatter
      // and reflection read field names from it, so it must name the same message as this class.
      get { return global::PbLocal.PblCSceneReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MCSceneData() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Each list is cloned rather than shared, and
    /// RepeatedField.Clone also clones message elements, so editing the copy leaves the source
    /// untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MCSceneData(MCSceneData other) : this() {
      waveDatas_ = other.waveDatas_.Clone();
      wallDatas_ = other.wallDatas_.Clone();
      sceneTriggerObjects_ = other.sceneTriggerObjects_.Clone();
      triggerGroupList_ = other.triggerGroupList_.Clone();
      clientTriggerObjects_ = other.clientTriggerObjects_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MCSceneData Clone() {
      return new MCSceneData(this);
    }

    /// <summary>Field number for the "wave_datas" field.</summary>
    public const int WaveDatasFieldNumber = 1;

    /// <summary>
    /// Tag 10 is field 1 with wire type 2: 1 &lt;&lt; 3 | 2 = 10, the length-delimited form. It
    /// must match case 10 in MergeFrom, or written waves would be skipped on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWaveData> _repeated_waveDatas_codec
        = pb::FieldCodec.ForMessage(10, global::PbLocal.MSceneWaveData.Parser);
    /// <summary>
    /// Readonly and never null. Callers add to, remove from or clear the list through WaveDatas
    /// instead of replacing it, which is why the property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWaveData> waveDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWaveData>();
    /// <summary>
    /// 波次数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::PbLocal.MSceneWaveData> WaveDatas {
      get { return waveDatas_; }
    }

    /// <summary>Field number for the "wall_datas" field.</summary>
    public const int WallDatasFieldNumber = 2;

    /// <summary>
    /// Tag 18 = 2 &lt;&lt; 3 | 2, field 2, length-delimited. It is paired with case 18 below.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneWallData> _repeated_wallDatas_codec
        = pb::FieldCodec.ForMessage(18, global::PbLocal.MSceneWallData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MSceneWallData> wallDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneWallData>();
    /// <summary>
    /// 墙数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::PbLocal.MSceneWallData> WallDatas {
      get { return wallDatas_; }
    }

    /// <summary>Field number for the "scene_trigger_objects" field.</summary>
    public const int SceneTriggerObjectsFieldNumber = 3;

    /// <summary>
    /// Tag 26 = 3 &lt;&lt; 3 | 2, field 3, length-delimited. It is paired with case 26 below.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneTriggerObjectData> _repeated_sceneTriggerObjects_codec
        = pb::FieldCodec.ForMessage(26, global::PbLocal.MSceneTriggerObjectData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> sceneTriggerObjects_ = new pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData>();
    /// <summary>
    /// 触发器数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> SceneTriggerObjects {
      get { return sceneTriggerObjects_; }
    }

    /// <summary>Field number for the "trigger_group_list" field.</summary>
    public const int TriggerGroupListFieldNumber = 4;

    /// <summary>
    /// Tag 34 = 4 &lt;&lt; 3 | 2, field 4, length-delimited. It is paired with case 34 below.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MCSceneTriggerGroupData> _repeated_triggerGroupList_codec
        = pb::FieldCodec.ForMessage(34, global::PbLocal.MCSceneTriggerGroupData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MCSceneTriggerGroupData> triggerGroupList_ = new pbc::RepeatedField<global::PbLocal.MCSceneTriggerGroupData>();
    /// <summary>
    /// 场景触发器分组数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::PbLocal.MCSceneTriggerGroupData> TriggerGroupList {
      get { return triggerGroupList_; }
    }

    /// <summary>Field number for the "client_trigger_objects" field.</summary>
    public const int ClientTriggerObjectsFieldNumber = 5;

    /// <summary>
    /// Tag 42 = 5 &lt;&lt; 3 | 2. This list has the same element type as scene_trigger_objects, but
    /// the different field number keeps the two lists apart on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneTriggerObjectData> _repeated_clientTriggerObjects_codec
        = pb::FieldCodec.ForMessage(42, global::PbLocal.MSceneTriggerObjectData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> clientTriggerObjects_ = new pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData>();
    /// <summary>
    /// 客户端触发器数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::PbLocal.MSceneTriggerObjectData> ClientTriggerObjects {
      get { return clientTriggerObjects_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MCSceneData);
    }

    /// <summary>
    /// Null gives false, and the same reference gives true without walking the lists. Otherwise the
    /// five lists are compared element by element in order, so the same items in a different order
    /// make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MCSceneData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!waveDatas_.Equals(other.waveDatas_)) return false;
      if(!wallDatas_.Equals(other.wallDatas_)) return false;
      if(!sceneTriggerObjects_.Equals(other.sceneTriggerObjects_)) return false;
      if(!triggerGroupList_.Equals(other.triggerGroupList_)) return false;
      if(!clientTriggerObjects_.Equals(other.clientTriggerObjects_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each list's hash. Equal messages get equal hashes because Equals
      // compares the same five lists.
      int hash = 1;
      hash ^= waveDatas_.GetHashCode();
      hash ^= wallDatas_.GetHashCode();
      hash ^= sceneTriggerObjects_.GetHashCode();
      hash ^= triggerGroupList_.GetHashCode();
      hash ^= clientTriggerObjects_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Lists are written in field-number order, and an empty list writes nothing. A message with
      // all five lists empty therefore serializes to zero bytes.
      waveDatas_.WriteTo(output, _repeated_waveDatas_codec);
      wallDatas_.WriteTo(output, _repeated_wallDatas_codec);
      sceneTriggerObjects_.WriteTo(output, _repeated_sceneTriggerObjects_codec);
      triggerGroupList_.WriteTo(output, _repeated_triggerGroupList_codec);
      clientTriggerObjects_.WriteTo(output, _repeated_clientTriggerObjects_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, because length prefixes and buffers are sized
      // from it. Each element adds one tag byte, a length varint and its own size. For example, a
      // wave element of 5 bytes adds 1 + 1 + 5 = 7.
      int size = 0;
      size += waveDatas_.CalculateSize(_repeated_waveDatas_codec);
      size += wallDatas_.CalculateSize(_repeated_wallDatas_codec);
      size += sceneTriggerObjects_.CalculateSize(_repeated_sceneTriggerObjects_codec);
      size += triggerGroupList_.CalculateSize(_repeated_triggerGroupList_codec);
      size += clientTriggerObjects_.CalculateSize(_repeated_clientTriggerObjects_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MCSceneData other) {
      // A null source does nothing. Otherwise the other message's elements are appended to each
      // list, so merging only adds entries and never removes or replaces any.
      if (other == null) {
        return;
      }
      waveDatas_.Add(other.waveDatas_);
      wallDatas_.Add(other.wallDatas_);
      sceneTriggerObjects_.Add(other.sceneTriggerObjects_);
      triggerGroupList_.Add(other.triggerGroupList_);
      clientTriggerObjects_.Add(other.clientTriggerObjects_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, including unknown field numbers, are skipped and not stored, so
            // writing the message again leaves them out.
            input.SkipLastField();
            break;
          // Each case reads the entry under its tag and appends it. Entries of different lists may
          // be interleaved in the stream and still land in their own list in arrival order.
          case 10: {
            waveDatas_.AddEntriesFrom(input, _repeated_waveDatas_codec);
            break;
          }
          case 18: {
            wallDatas_.AddEntriesFrom(input, _repeated_wallDatas_codec);
            break;
          }
          case 26: {
            sceneTriggerObjects_.AddEntriesFrom(input, _repeated_sceneTriggerObjects_codec);
            break;
          }
          case 34: {
            triggerGroupList_.AddEntriesFrom(input, _repeated_triggerGroupList_codec);
            break;
          }
          case 42: {
            clientTriggerObjects_.AddEntriesFrom(input, _repeated_clientTriggerObjects_codec);
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
