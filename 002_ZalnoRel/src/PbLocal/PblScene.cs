/*
 * Holds four protobuf message types for scene data: a position record with a nested f3, a fog
 * record wrapping an f4, an interactive-object record with a string list and an f4, and a record
 * of integer, enum and string settings. Each type follows one cycle. A static parser creates an
 * empty instance, and MergeFrom(CodedInputStream) fills it tag by tag. CalculateSize and WriteTo
 * emit only fields that differ from their defaults, while Clone, Equals and GetHashCode copy or
 * compare field by field. Each Descriptor is looked up in PblSceneReflection by a fixed index, so
 * those indices must match the order of messages in that descriptor.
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
  /// 场景地图中 位置信息的保存结构
  /// </summary>
  public sealed class MSceneSceneTransPositionData : pb::IMessage<MSceneSceneTransPositionData> {
    /// <summary>
    /// The factory lambda supplies a fresh empty instance; parsing then fills that instance through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MSceneSceneTransPositionData> _parser = new pb::MessageParser<MSceneSceneTransPositionData>(() => new MSceneSceneTransPositionData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneSceneTransPositionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 into the file's message list; a wrong index would make reflection and JSON
      // formatting see the field set of another message.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSceneTransPositionData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSceneTransPositionData(MSceneSceneTransPositionData other) : this() {
      // The copy stores the result of Clone for Position rather than the same reference, and keeps
      // null as null; the three scalar fields copy by value.
      position_ = other.position_ != null ? other.position_.Clone() : null;
      face_ = other.face_;
      camera_ = other.camera_;
      sceneId_ = other.sceneId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSceneTransPositionData Clone() {
      return new MSceneSceneTransPositionData(this);
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize, GetHashCode and MergeFrom test for
    /// null rather than for an empty f3.
    /// </summary>
    private global::PbLocal.f3 position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public f3 Position {
      get { return position_; }
      set {
        // The setter accepts null, which clears the field so it is no longer written.
        position_ = value;
      }
    }

    /// <summary>Field number for the "face" field.</summary>
    public const int FaceFieldNumber = 2;
    private float face_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "camera" field.</summary>
    public const int CameraFieldNumber = 3;
    private float camera_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Camera {
      get { return camera_; }
      set {
        camera_ = value;
      }
    }

    /// <summary>Field number for the "sceneId" field.</summary>
    public const int SceneIdFieldNumber = 4;
    private int sceneId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, so the typed overload returns false for it.
      return Equals(other as MSceneSceneTransPositionData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneSceneTransPositionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal before it
      // calls f3's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      // Float == makes NaN unequal even to NaN, so a message and its clone with a NaN Face compare
      // unequal; 0F and -0F compare equal.
      if (!(Face == other.Face)) return false;
      if (!(Camera == other.Camera)) return false;
      if (!(SceneId == other.SceneId)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that differ from their defaults, so an empty
      // message hashes to 1 and equal messages hash equally.
      int hash = 1;
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Face != 0F) hash ^= Face.GetHashCode();
      if (Camera != 0F) hash ^= Camera.GetHashCode();
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Delegates to the library's JSON diagnostic form, which uses this message's descriptor to
      // find field names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (position_ != null) {
        // The tag is field number shifted left three plus wire type: 1*8+2 = 10, length-delimited.
        // WriteMessage then writes the length prefix and the f3 body.
        output.WriteRawTag(10);
        output.WriteMessage(Position);
      }
      // -0F == 0F is true, so negative zero is not written and reads back as positive zero.
      if (Face != 0F) {
        // 2*8+5 = 21: wire type 5 is a fixed 32-bit value, which is how a float travels.
        output.WriteRawTag(21);
        output.WriteFloat(Face);
      }
      if (Camera != 0F) {
        // 3*8+5 = 29, another fixed 32-bit float.
        output.WriteRawTag(29);
        output.WriteFloat(Camera);
      }
      if (SceneId != 0) {
        // 4*8+0 = 32: a varint; a negative int32 is sign-extended and takes 10 bytes.
        output.WriteRawTag(32);
        output.WriteInt32(SceneId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must equal the bytes WriteTo emits; every tag here fits in one byte because the
      // field numbers are below 16.
      int size = 0;
      if (position_ != null) {
        // One tag byte plus ComputeMessageSize, which counts both the length prefix and the nested
        // body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Face != 0F) {
        // One tag byte plus four fixed bytes, whatever the float's value.
        size += 1 + 4;
      }
      if (Camera != 0F) {
        size += 1 + 4;
      }
      if (SceneId != 0) {
        // For example, SceneId 300 encodes as a 2-byte varint, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneSceneTransPositionData other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // The nested message is merged, not replaced: fields set in other.Position overwrite, and
      // the rest keep their current values; an absent Position is first created empty.
      if (other.position_ != null) {
        if (position_ == null) {
          position_ = new global::PbLocal.f3();
        }
        Position.MergeFrom(other.Position);
      }
      // A zero in other is indistinguishable from unset, so merging can never reset a field back
      // to zero.
      if (other.Face != 0F) {
        Face = other.Face;
      }
      if (other.Camera != 0F) {
        Camera = other.Camera;
      }
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the stream or current length limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no case are skipped, so input carrying extra fields still parses and those
            // fields are dropped.
            input.SkipLastField();
            break;
          case 10: {
            // The existing instance is reused, so a second occurrence of field 1 merges into the
            // first instead of replacing it.
            if (position_ == null) {
              position_ = new global::PbLocal.f3();
            }
            input.ReadMessage(position_);
            break;
          }
          case 21: {
            Face = input.ReadFloat();
            break;
          }
          case 29: {
            Camera = input.ReadFloat();
            break;
          }
          case 32: {
            // For scalars, a later occurrence of the same tag overwrites an earlier one, so the
            // last value wins.
            SceneId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 场景雾效配置
  /// </summary>
  public sealed class MSceneFogData : pb::IMessage<MSceneFogData> {
    /// <summary>
    /// The parser builds an empty fog message that MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<MSceneFogData> _parser = new pb::MessageParser<MSceneFogData>(() => new MSceneFogData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneFogData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 of the file's message list; it must match this message's position there.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneFogData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneFogData(MSceneFogData other) : this() {
      // The only field is an f4; the copy stores its Clone, or null when the source has none.
      fogParameter_ = other.fogParameter_ != null ? other.fogParameter_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneFogData Clone() {
      return new MSceneFogData(this);
    }

    /// <summary>Field number for the "fogParameter" field.</summary>
    public const int FogParameterFieldNumber = 1;
    /// <summary>
    /// Null marks the field as absent; every serialization and hashing path checks for null.
    /// </summary>
    private global::PbLocal.f4 fogParameter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public f4 FogParameter {
      get { return fogParameter_; }
      set {
        fogParameter_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-MSceneFogData objects become null here and compare unequal.
      return Equals(other as MSceneFogData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneFogData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(FogParameter, other.FogParameter)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent FogParameter leaves the hash at 1, the same as an empty message.
      if (fogParameter_ != null) hash ^= FogParameter.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (fogParameter_ != null) {
        // 1*8+2 = 10, a length-prefixed nested message.
        output.WriteRawTag(10);
        output.WriteMessage(FogParameter);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (fogParameter_ != null) {
        // One tag byte plus the nested size, which includes its own length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FogParameter);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneFogData other) {
      if (other == null) {
        return;
      }
      // A present FogParameter in other is merged field by field into this one, creating an empty
      // f4 first if needed.
      if (other.fogParameter_ != null) {
        if (fogParameter_ == null) {
          fogParameter_ = new global::PbLocal.f4();
        }
        FogParameter.MergeFrom(other.FogParameter);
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
            // Repeated field-1 entries in the input merge into the same f4 instance.
            if (fogParameter_ == null) {
              fogParameter_ = new global::PbLocal.f4();
            }
            input.ReadMessage(fogParameter_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 场景交互物体的数据配置
  /// </summary>
  public sealed class MSceneObjData : pb::IMessage<MSceneObjData> {
    private static readonly pb::MessageParser<MSceneObjData> _parser = new pb::MessageParser<MSceneObjData>(() => new MSceneObjData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneObjData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 of the file's message list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneObjData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneObjData(MSceneObjData other) : this() {
      sceneObjId_ = other.sceneObjId_;
      // Strings are immutable, so sharing the path reference is harmless; the list is cloned so
      // changing the copy's list leaves the original's untouched.
      uiOffset_ = other.uiOffset_;
      sceneObjPath_ = other.sceneObjPath_;
      sceneObjTransPaths_ = other.sceneObjTransPaths_.Clone();
      forward_ = other.forward_ != null ? other.forward_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneObjData Clone() {
      return new MSceneObjData(this);
    }

    /// <summary>Field number for the "sceneObjId" field.</summary>
    public const int SceneObjIdFieldNumber = 1;
    private int sceneObjId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneObjId {
      get { return sceneObjId_; }
      set {
        sceneObjId_ = value;
      }
    }

    /// <summary>Field number for the "uiOffset" field.</summary>
    public const int UiOffsetFieldNumber = 2;
    private float uiOffset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float UiOffset {
      get { return uiOffset_; }
      set {
        uiOffset_ = value;
      }
    }

    /// <summary>Field number for the "sceneObjPath" field.</summary>
    public const int SceneObjPathFieldNumber = 3;
    /// <summary>
    /// Defaults to the empty string, and the setter rejects null, so the Length checks below never
    /// meet a null.
    /// </summary>
    private string sceneObjPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SceneObjPath {
      get { return sceneObjPath_; }
      set {
        // CheckNotNull throws ArgumentNullException on null instead of storing it.
        sceneObjPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sceneObjTransPaths" field.</summary>
    public const int SceneObjTransPathsFieldNumber = 4;
    /// <summary>
    /// 4*8+2 = 34: each list element is written as its own tag plus length-prefixed string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_sceneObjTransPaths_codec
        = pb::FieldCodec.ForString(34);
    /// <summary>
    /// Read-only reference with a getter only: callers add or remove entries in place but cannot
    /// swap the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<string> sceneObjTransPaths_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> SceneObjTransPaths {
      get { return sceneObjTransPaths_; }
    }

    /// <summary>Field number for the "forward" field.</summary>
    public const int ForwardFieldNumber = 5;
    private global::PbLocal.f4 forward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public f4 Forward {
      get { return forward_; }
      set {
        forward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneObjData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneObjData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SceneObjId != other.SceneObjId) return false;
      if (!(UiOffset == other.UiOffset)) return false;
      if (SceneObjPath != other.SceneObjPath) return false;
      // RepeatedField.Equals compares the two lists element by element in order, so the same
      // strings in another order are unequal.
      if(!sceneObjTransPaths_.Equals(other.sceneObjTransPaths_)) return false;
      if (!object.Equals(Forward, other.Forward)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SceneObjId != 0) hash ^= SceneObjId.GetHashCode();
      if (UiOffset != 0F) hash ^= UiOffset.GetHashCode();
      if (SceneObjPath.Length != 0) hash ^= SceneObjPath.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= sceneObjTransPaths_.GetHashCode();
      if (forward_ != null) hash ^= Forward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SceneObjId != 0) {
        // 1*8+0 = 8, a varint int32.
        output.WriteRawTag(8);
        output.WriteInt32(SceneObjId);
      }
      if (UiOffset != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(UiOffset);
      }
      if (SceneObjPath.Length != 0) {
        // 3*8+2 = 26; WriteString writes a length prefix then the UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(SceneObjPath);
      }
      // An empty list writes nothing; ["a","b"] writes 34,1,'a',34,1,'b'.
      sceneObjTransPaths_.WriteTo(output, _repeated_sceneObjTransPaths_codec);
      if (forward_ != null) {
        // 5*8+2 = 42, the nested f4 with its length prefix.
        output.WriteRawTag(42);
        output.WriteMessage(Forward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SceneObjId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneObjId);
      }
      if (UiOffset != 0F) {
        size += 1 + 4;
      }
      if (SceneObjPath.Length != 0) {
        // For "abc", ComputeStringSize gives 1 length byte + 3 bytes = 4, and the tag makes it 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SceneObjPath);
      }
      // The codec adds one tag byte plus the string size for each element; an empty list adds 0.
      size += sceneObjTransPaths_.CalculateSize(_repeated_sceneObjTransPaths_codec);
      if (forward_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Forward);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneObjData other) {
      if (other == null) {
        return;
      }
      if (other.SceneObjId != 0) {
        SceneObjId = other.SceneObjId;
      }
      if (other.UiOffset != 0F) {
        UiOffset = other.UiOffset;
      }
      if (other.SceneObjPath.Length != 0) {
        SceneObjPath = other.SceneObjPath;
      }
      // The list is appended to, not replaced: merging ["a"] into ["b"] gives ["b","a"], and
      // duplicates are kept.
      sceneObjTransPaths_.Add(other.sceneObjTransPaths_);
      if (other.forward_ != null) {
        if (forward_ == null) {
          forward_ = new global::PbLocal.f4();
        }
        Forward.MergeFrom(other.Forward);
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
            SceneObjId = input.ReadInt32();
            break;
          }
          case 21: {
            UiOffset = input.ReadFloat();
            break;
          }
          case 26: {
            SceneObjPath = input.ReadString();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 reads one string and appends it, so elements keep their
            // order in the input.
            sceneObjTransPaths_.AddEntriesFrom(input, _repeated_sceneObjTransPaths_codec);
            break;
          }
          case 42: {
            if (forward_ == null) {
              forward_ = new global::PbLocal.f4();
            }
            input.ReadMessage(forward_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds integer timing and power settings, a UnitAttrType enum, a model path string and an icon
  /// id; there are no nested messages or lists, so every operation below works on plain values.
  /// </summary>
  public sealed class MSceneWallPowerStoneData : pb::IMessage<MSceneWallPowerStoneData> {
    private static readonly pb::MessageParser<MSceneWallPowerStoneData> _parser = new pb::MessageParser<MSceneWallPowerStoneData>(() => new MSceneWallPowerStoneData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneWallPowerStoneData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 of the file's message list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWallPowerStoneData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWallPowerStoneData(MSceneWallPowerStoneData other) : this() {
      // Every field is a value type or an immutable string, so the copy shares nothing mutable
      // with the source.
      occupyTime_ = other.occupyTime_;
      cd_ = other.cd_;
      unitAttrType_ = other.unitAttrType_;
      addPower_ = other.addPower_;
      addPowerTimeInterval_ = other.addPowerTimeInterval_;
      modelPath_ = other.modelPath_;
      iconId_ = other.iconId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWallPowerStoneData Clone() {
      return new MSceneWallPowerStoneData(this);
    }

    /// <summary>霸体时间</summary>
    public const int OccupyTimeFieldNumber = 1;
    private int occupyTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OccupyTime {
      get { return occupyTime_; }
      set {
        occupyTime_ = value;
      }
    }

    /// <summary>冷却时间</summary>
    public const int CdFieldNumber = 2;
    private int cd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cd {
      get { return cd_; }
      set {
        cd_ = value;
      }
    }

    /// <summary>提升属性类型</summary>
    public const int UnitAttrTypeFieldNumber = 3;
    /// <summary>
    /// KUnitAttrTypeNone is treated as the unset value: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all skip a field holding it.
    /// </summary>
    private global::PbLocal.UnitAttrType unitAttrType_ = global::PbLocal.UnitAttrType.KUnitAttrTypeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitAttrType UnitAttrType {
      get { return unitAttrType_; }
      set {
        unitAttrType_ = value;
      }
    }

    /// <summary>单次增种能量值</summary>
    public const int AddPowerFieldNumber = 4;
    private int addPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddPower {
      get { return addPower_; }
      set {
        addPower_ = value;
      }
    }

    /// <summary>增加能量时间间隔</summary>
    public const int AddPowerTimeIntervalFieldNumber = 5;
    private int addPowerTimeInterval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AddPowerTimeInterval {
      get { return addPowerTimeInterval_; }
      set {
        addPowerTimeInterval_ = value;
      }
    }

    /// <summary>霸体时的模型</summary>
    public const int ModelPathFieldNumber = 6;
    private string modelPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ModelPath {
      get { return modelPath_; }
      set {
        // Null is rejected with ArgumentNullException; the empty string is the unset value.
        modelPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>技能图标</summary>
    public const int IconIdFieldNumber = 7;
    private int iconId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IconId {
      get { return iconId_; }
      set {
        iconId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneWallPowerStoneData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneWallPowerStoneData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (OccupyTime != other.OccupyTime) return false;
      if (Cd != other.Cd) return false;
      // Enum values compare by their underlying integers.
      if (UnitAttrType != other.UnitAttrType) return false;
      if (AddPower != other.AddPower) return false;
      if (AddPowerTimeInterval != other.AddPowerTimeInterval) return false;
      if (ModelPath != other.ModelPath) return false;
      if (IconId != other.IconId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (OccupyTime != 0) hash ^= OccupyTime.GetHashCode();
      if (Cd != 0) hash ^= Cd.GetHashCode();
      // The enum joins the hash only when it differs from KUnitAttrTypeNone, matching the rule for
      // zero ints.
      if (UnitAttrType != global::PbLocal.UnitAttrType.KUnitAttrTypeNone) hash ^= UnitAttrType.GetHashCode();
      if (AddPower != 0) hash ^= AddPower.GetHashCode();
      if (AddPowerTimeInterval != 0) hash ^= AddPowerTimeInterval.GetHashCode();
      if (ModelPath.Length != 0) hash ^= ModelPath.GetHashCode();
      if (IconId != 0) hash ^= IconId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OccupyTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(OccupyTime);
      }
      if (Cd != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Cd);
      }
      if (UnitAttrType != global::PbLocal.UnitAttrType.KUnitAttrTypeNone) {
        // 3*8+0 = 24: enums travel as varints.
        output.WriteRawTag(24);
        // The cast writes the enum's underlying integer, so unnamed values survive a round trip.
        output.WriteEnum((int) UnitAttrType);
      }
      if (AddPower != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AddPower);
      }
      if (AddPowerTimeInterval != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(AddPowerTimeInterval);
      }
      if (ModelPath.Length != 0) {
        // 6*8+2 = 50, the length-prefixed model path.
        output.WriteRawTag(50);
        output.WriteString(ModelPath);
      }
      if (IconId != 0) {
        // 7*8+0 = 56, a varint icon id.
        output.WriteRawTag(56);
        output.WriteInt32(IconId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OccupyTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OccupyTime);
      }
      if (Cd != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cd);
      }
      if (UnitAttrType != global::PbLocal.UnitAttrType.KUnitAttrTypeNone) {
        // An enum is sized as a varint of its integer value, the same as an int32.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UnitAttrType);
      }
      if (AddPower != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddPower);
      }
      if (AddPowerTimeInterval != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddPowerTimeInterval);
      }
      if (ModelPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelPath);
      }
      if (IconId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IconId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneWallPowerStoneData other) {
      if (other == null) {
        return;
      }
      if (other.OccupyTime != 0) {
        OccupyTime = other.OccupyTime;
      }
      if (other.Cd != 0) {
        Cd = other.Cd;
      }
      // As with the zero checks, merging cannot set UnitAttrType back to KUnitAttrTypeNone.
      if (other.UnitAttrType != global::PbLocal.UnitAttrType.KUnitAttrTypeNone) {
        UnitAttrType = other.UnitAttrType;
      }
      if (other.AddPower != 0) {
        AddPower = other.AddPower;
      }
      if (other.AddPowerTimeInterval != 0) {
        AddPowerTimeInterval = other.AddPowerTimeInterval;
      }
      if (other.ModelPath.Length != 0) {
        ModelPath = other.ModelPath;
      }
      if (other.IconId != 0) {
        IconId = other.IconId;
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
            OccupyTime = input.ReadInt32();
            break;
          }
          case 16: {
            Cd = input.ReadInt32();
            break;
          }
          case 24: {
            // The cast keeps any integer read, including numbers with no named enum member, and
            // WriteTo emits it again if it differs from KUnitAttrTypeNone.
            unitAttrType_ = (global::PbLocal.UnitAttrType) input.ReadEnum();
            break;
          }
          case 32: {
            AddPower = input.ReadInt32();
            break;
          }
          case 40: {
            AddPowerTimeInterval = input.ReadInt32();
            break;
          }
          case 50: {
            // Goes through the setter; ReadString yields a string, so the null check passes.
            ModelPath = input.ReadString();
            break;
          }
          case 56: {
            // As with the other scalars, the last IconId in the input wins.
            IconId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
