/*
 * Protocol Buffers message classes for scene data. A patrol path holds an id and an ordered list
 * of patrol points. Each point holds an optional f3 position, timings, event names, a facing
 * value, a change-path flag and a list of MSceneChangePatrolPathInfo entries. Three small trigger
 * messages carry only int and bool fields. Every class follows the same cycle: a parser builds an
 * empty instance and fills it through MergeFrom(CodedInputStream), WriteTo emits only non-default
 * fields, and CalculateSize must count exactly the bytes WriteTo emits. Nested messages are
 * handled through their own Parser, WriteTo and MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  /// <summary>
  ///路线包含多个点
  /// </summary>
  public sealed class MScenePatrolPathData : pb::IMessage<MScenePatrolPathData> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance; the library's ParseFrom calls then
    /// fill that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MScenePatrolPathData> _parser = new pb::MessageParser<MScenePatrolPathData>(() => new MScenePatrolPathData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MScenePatrolPathData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from the scene reflection file's list of top-level messages in
      // declaration order; index 14 must stay in step with that list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    ///路线自身id 对应的路线表的状态不同的状态值
    /// </summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Default 0 means "unset": WriteTo and CalculateSize skip it, and MergeFrom from another
    /// instance never copies a 0 over an existing value.
    /// </summary>
    private int id_;

    public const int PointsFieldNumber = 2;
    /// <summary>
    /// The codec tag is 18 = (field 2 &lt;&lt; 3) | wire type 2 (length-delimited), so each point
    /// is written as a tag, a length and the point's own bytes. The same codec is used for writing,
    /// sizing and reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MScenePatrolPointData> _repeated_points_codec
        = pb::FieldCodec.ForMessage(18, global::PbLocal.MScenePatrolPointData.Parser);
    /// <summary>
    /// Readonly and never null. The Points getter hands out this same list, so callers add or
    /// remove points in place instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MScenePatrolPointData> points_ = new pbc::RepeatedField<global::PbLocal.MScenePatrolPointData>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePatrolPathData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePatrolPathData(MScenePatrolPathData other) : this() {
      id_ = other.id_;
      // RepeatedField.Clone deep-clones message elements, so the copy's points are separate
      // objects, and editing them does not affect the source path.
      points_ = other.points_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePatrolPathData Clone() {
      // Returns an independent deep copy built by the copy constructor.
      return new MScenePatrolPathData(this);
    }

    /// <summary>
    ///路线自身id 对应的路线表的状态不同的状态值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>
    ///多个点 表示路线
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MScenePatrolPointData> Points {
      get { return points_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-path argument becomes null through "as", so the typed overload returns false for it.
      return Equals(other as MScenePatrolPathData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MScenePatrolPathData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The id is compared first. The points are then compared element by element in order, so the
      // same points in a different order make two paths unequal.
      if (Id != other.Id) return false;
      if(!points_.Equals(other.points_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id is left out of the hash, and the point list always contributes. Equal paths
      // therefore get equal hashes, matching Equals.
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= points_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's diagnostic JSON text for logging. It is not used for wire
      // serialization.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (field 1 << 3) | wire type 0 (varint). A zero id emits nothing, so an empty path
      // serializes to zero bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Writes one tag-18 record per point, in list order. An empty list writes nothing.
      points_.WriteTo(output, _repeated_points_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // One byte for the tag plus the varint length of the id. For example, Id 300 takes 2
        // varint bytes, so 3 in total. A negative int32 is sign-extended to 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // This must match what WriteTo emits for the points, including each point's length prefix,
      // or callers that pre-size buffers will mis-size them.
      size += points_.CalculateSize(_repeated_points_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MScenePatrolPathData other) {
      // Merging null leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only a non-zero id overwrites, so this merge cannot reset Id to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Points are appended, not replaced. Merging a 2-point path into a 3-point path gives 5
      // points, the source's after this instance's own.
      points_.Add(other.points_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the stream or of the current length limit, which ends the
      // loop. Fields are handled in whatever order they arrive.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this class does not know are skipped and dropped, so they are not written back
            // by WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 occurrence parses one point and appends it. Repeated points in the
            // stream therefore build the list in stream order.
            points_.AddEntriesFrom(input, _repeated_points_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///单个点
  /// </summary>
  public sealed class MScenePatrolPointData : pb::IMessage<MScenePatrolPointData> {
    private static readonly pb::MessageParser<MScenePatrolPointData> _parser = new pb::MessageParser<MScenePatrolPointData>(() => new MScenePatrolPointData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MScenePatrolPointData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the same reflection message list. It must follow the path message's position
      // in the .proto declaration order.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int PositionFieldNumber = 1;
    /// <summary>
    /// A message-typed field: null means absent. Unlike the scalar fields, its presence is tested
    /// by a null check rather than a zero check.
    /// </summary>
    private global::PbLocal.f3 position_;

    public const int StayTimeFieldNumber = 2;
    private float stayTime_;

    public const int EventNameFieldNumber = 3;
    /// <summary>
    /// String fields start as empty, not null, so the Length checks in hashing, writing and sizing
    /// never see null.
    /// </summary>
    private string eventName_ = "";

    public const int FaceRotateFieldNumber = 4;
    private int faceRotate_;

    public const int RotateStayTimeFieldNumber = 5;
    private float rotateStayTime_;
    public const int SelfEventNameFieldNumber = 6;  
    private string selfEventName_ = "";

    public const int IsChangePatrolPathFieldNumber = 7;
    private bool isChangePatrolPath_;

    public const int ChangePatrolPathInfoFieldNumber = 8;
    /// <summary>
    /// Tag 66 = (field 8 &lt;&lt; 3) | wire type 2 (length-delimited). Each change-path entry is
    /// written as its own length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneChangePatrolPathInfo> _repeated_changePatrolPathInfo_codec
        = pb::FieldCodec.ForMessage(66, global::PbLocal.MSceneChangePatrolPathInfo.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MSceneChangePatrolPathInfo> changePatrolPathInfo_ = new pbc::RepeatedField<global::PbLocal.MSceneChangePatrolPathInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePatrolPointData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePatrolPointData(MScenePatrolPointData other) : this() {
      // The position is cloned, not shared, so later edits to either point's position do not leak
      // across. A null position stays null.
      Position = other.position_ != null ? other.Position.Clone() : null;
      stayTime_ = other.stayTime_;
      // Strings are immutable, so copying the references is enough for an independent copy.
      eventName_ = other.eventName_;
      faceRotate_ = other.faceRotate_;
      rotateStayTime_ = other.rotateStayTime_;
      selfEventName_ = other.selfEventName_;
      isChangePatrolPath_ = other.isChangePatrolPath_;
      // Deep-clones the change-path entries in the same way the path class clones its points.
      changePatrolPathInfo_ = other.changePatrolPathInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MScenePatrolPointData Clone() {
      return new MScenePatrolPointData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>
    ///停留时长
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StayTime {
      get { return stayTime_; }
      set {
        stayTime_ = value;
      }
    }

    /// <summary>
    ///事件名称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EventName {
      get { return eventName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null invariant
        // the Length checks depend on.
        eventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///角色朝向
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FaceRotate {
      get { return faceRotate_; }
      set {
        faceRotate_ = value;
      }
    }

    /// <summary>
    ///面朝指定方向停留时长
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float RotateStayTime {
      get { return rotateStayTime_; }
      set {
        rotateStayTime_ = value;
      }
    }

    /// <summary>
    ///自身的事件
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SelfEventName {
      get { return selfEventName_; }
      set {
        // The same null rejection as EventName, so clearing the field means assigning an empty
        // string.
        selfEventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///是否更改路线
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsChangePatrolPath {
      get { return isChangePatrolPath_; }
      set {
        isChangePatrolPath_ = value;
      }
    }

    /// <summary>
    ///更改路线信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneChangePatrolPathInfo> ChangePatrolPathInfo {
      // Getter only. The list is mutated in place, and MergeFrom and parsing append to this same
      // instance.
      get { return changePatrolPathInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MScenePatrolPointData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MScenePatrolPointData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null positions as equal and a null against a non-null position as
      // unequal, then defers to f3's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (StayTime != other.StayTime) return false;
      if (EventName != other.EventName) return false;
      if (FaceRotate != other.FaceRotate) return false;
      if (RotateStayTime != other.RotateStayTime) return false;
      if (SelfEventName != other.SelfEventName) return false;
      if (IsChangePatrolPath != other.IsChangePatrolPath) return false;
      // Entries are compared pairwise in order, so reordering change-path entries makes points
      // unequal.
      if(!changePatrolPathInfo_.Equals(other.changePatrolPathInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field contributes only when it is non-default, mirroring WriteTo, so a default point
      // hashes to 1 XOR the empty list's hash.
      if (position_ != null) hash ^= Position.GetHashCode();
      if (StayTime != 0F) hash ^= StayTime.GetHashCode();
      if (EventName.Length != 0) hash ^= EventName.GetHashCode();
      if (FaceRotate != 0) hash ^= FaceRotate.GetHashCode();
      if (RotateStayTime != 0F) hash ^= RotateStayTime.GetHashCode();
      if (SelfEventName.Length != 0) hash ^= SelfEventName.GetHashCode();
      if (IsChangePatrolPath != false) hash ^= IsChangePatrolPath.GetHashCode();
      hash ^= changePatrolPathInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (position_ != null) {
        // Tag 10 = (field 1 << 3) | wire type 2. WriteMessage writes the position's length before
        // its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Position);
      }
      if (StayTime != 0F) {
        // Tag 21 = (field 2 << 3) | wire type 5 (fixed 32-bit). A float is always 4 bytes, which
        // is why CalculateSize uses 1 + 4.
        output.WriteRawTag(21);
        output.WriteFloat(StayTime);
      }
      if (EventName.Length != 0) {
        // Tag 26 = (field 3 << 3) | wire type 2. The string is written as UTF-8 with a length
        // prefix.
        output.WriteRawTag(26);
        output.WriteString(EventName);
      }
      if (FaceRotate != 0) {
        // Tag 32 = (field 4 << 3) | wire type 0 (varint).
        output.WriteRawTag(32);
        output.WriteInt32(FaceRotate);
      }
      if (RotateStayTime != 0F) {
        // Tag 45 = (field 5 << 3) | wire type 5, again a fixed 4-byte float.
        output.WriteRawTag(45);
        output.WriteFloat(RotateStayTime);
      }
      if (SelfEventName.Length != 0) {
        // Tag 50 = (field 6 << 3) | wire type 2, a length-prefixed UTF-8 string.
        output.WriteRawTag(50);
        output.WriteString(SelfEventName);
      }
      if (IsChangePatrolPath != false) {
        // Tag 56 = (field 7 << 3) | wire type 0. Only true is written, as a single varint byte.
        output.WriteRawTag(56);
        output.WriteBool(IsChangePatrolPath);
      }
      // Written last, as field 8. Parsing accepts the fields in any order, so this order is not
      // required for reading.
      changePatrolPathInfo_.WriteTo(output, _repeated_changePatrolPathInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (position_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body. The
        // extra 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (StayTime != 0F) {
        size += 1 + 4;
      }
      if (EventName.Length != 0) {
        // For example, "Go" costs 1 length byte plus 2 UTF-8 bytes, and with the tag byte the
        // total is 4. Multi-byte characters count by their UTF-8 length, not their character
        // count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventName);
      }
      if (FaceRotate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FaceRotate);
      }
      if (RotateStayTime != 0F) {
        size += 1 + 4;
      }
      if (SelfEventName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SelfEventName);
      }
      if (IsChangePatrolPath != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      size += changePatrolPathInfo_.CalculateSize(_repeated_changePatrolPathInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MScenePatrolPointData other) {
      if (other == null) {
        return;
      }
      // The source position is merged field by field into this point's existing position, creating
      // one only if none is present. It is not replaced by reference.
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::PbLocal.f3();
        }
        Position.MergeFrom(other.Position);
      }
      // Zero floats, empty strings and false in the source never overwrite, so MergeFrom can set
      // values but cannot reset them to defaults.
      if (other.StayTime != 0F) {
        StayTime = other.StayTime;
      }
      if (other.EventName.Length != 0) {
        EventName = other.EventName;
      }
      if (other.FaceRotate != 0) {
        FaceRotate = other.FaceRotate;
      }
      if (other.RotateStayTime != 0F) {
        RotateStayTime = other.RotateStayTime;
      }
      if (other.SelfEventName.Length != 0) {
        SelfEventName = other.SelfEventName;
      }
      if (other.IsChangePatrolPath != false) {
        IsChangePatrolPath = other.IsChangePatrolPath;
      }
      // Change-path entries are appended after this point's existing ones, not replaced.
      changePatrolPathInfo_.Add(other.changePatrolPathInfo_);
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
            // A repeated position field in the stream is merged into the same f3 instance, so
            // later occurrences update rather than replace it.
            if (position_ == null) {
              Position = new global::PbLocal.f3();
            }
            input.ReadMessage(Position);
            break;
          }
          case 21: {
            StayTime = input.ReadFloat();
            break;
          }
          case 26: {
            // ReadString decodes UTF-8, and the setter's null check passes because the read value
            // is not null.
            EventName = input.ReadString();
            break;
          }
          case 32: {
            FaceRotate = input.ReadInt32();
            break;
          }
          case 45: {
            RotateStayTime = input.ReadFloat();
            break;
          }
          case 50: {
            SelfEventName = input.ReadString();
            break;
          }
          case 56: {
            IsChangePatrolPath = input.ReadBool();
            break;
          }
          case 66: {
            // Each tag-66 record parses one entry and appends it, in stream order.
            changePatrolPathInfo_.AddEntriesFrom(input, _repeated_changePatrolPathInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three int fields. An instance with all of them zero serializes to zero bytes and hashes to 1.
  /// </summary>
  public sealed class MTriggerSceneData : pb::IMessage<MTriggerSceneData> {
    private static readonly pb::MessageParser<MTriggerSceneData> _parser = new pb::MessageParser<MTriggerSceneData>(() => new MTriggerSceneData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MTriggerSceneData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the scene reflection message list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int DungeonsidFieldNumber = 1;
    private int dungeonsid_;

    public const int FxIdFieldNumber = 2;
    private int fxId_;

    public const int ModelFieldNumber = 3;
    private int model_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerSceneData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerSceneData(MTriggerSceneData other) : this() {
      // All fields are value types, so a field-by-field copy already gives an independent clone.
      dungeonsid_ = other.dungeonsid_;
      fxId_ = other.fxId_;
      model_ = other.model_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerSceneData Clone() {
      return new MTriggerSceneData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dungeonsid {
      get { return dungeonsid_; }
      set {
        dungeonsid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FxId {
      get { return fxId_; }
      set {
        fxId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Model {
      get { return model_; }
      set {
        model_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MTriggerSceneData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MTriggerSceneData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain field-by-field equality. There are no nested messages or lists to compare.
      if (Dungeonsid != other.Dungeonsid) return false;
      if (FxId != other.FxId) return false;
      if (Model != other.Model) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped to match the skipping in WriteTo. Because XOR is used, fields with
      // equal non-zero values cancel each other out in the hash.
      if (Dungeonsid != 0) hash ^= Dungeonsid.GetHashCode();
      if (FxId != 0) hash ^= FxId.GetHashCode();
      if (Model != 0) hash ^= Model.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint). Each is written only
      // when non-zero.
      if (Dungeonsid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Dungeonsid);
      }
      if (FxId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FxId);
      }
      if (Model != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Model);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Dungeonsid != 0) {
        // Each present field costs 1 tag byte plus its varint length. For example, FxId 5 costs 2
        // bytes, and a negative value costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dungeonsid);
      }
      if (FxId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FxId);
      }
      if (Model != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Model);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MTriggerSceneData other) {
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so merging cannot zero a field.
      if (other.Dungeonsid != 0) {
        Dungeonsid = other.Dungeonsid;
      }
      if (other.FxId != 0) {
        FxId = other.FxId;
      }
      if (other.Model != 0) {
        Model = other.Model;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The same tag loop as above. Unknown tags are skipped, and the last occurrence of a field
      // wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Dungeonsid = input.ReadInt32();
            break;
          }
          case 16: {
            FxId = input.ReadInt32();
            break;
          }
          case 24: {
            Model = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two int fields, serialized as varints under field numbers 1 and 2.
  /// </summary>
  public sealed class MTriggerBuffData : pb::IMessage<MTriggerBuffData> {
    private static readonly pb::MessageParser<MTriggerBuffData> _parser = new pb::MessageParser<MTriggerBuffData>(() => new MTriggerBuffData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MTriggerBuffData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the scene reflection message list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int BuffFieldNumber = 1;
    private int buff_;

    public const int FxidFieldNumber = 2;
    private int fxid_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerBuffData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerBuffData(MTriggerBuffData other) : this() {
      // A value copy of both ints, which is already a full clone.
      buff_ = other.buff_;
      fxid_ = other.fxid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerBuffData Clone() {
      return new MTriggerBuffData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Buff {
      get { return buff_; }
      set {
        buff_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fxid {
      get { return fxid_; }
      set {
        fxid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MTriggerBuffData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MTriggerBuffData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Buff != other.Buff) return false;
      if (Fxid != other.Fxid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Buff != 0) hash ^= Buff.GetHashCode();
      // Buff and Fxid are XORed into the hash only when non-zero, matching Equals and WriteTo.
      if (Fxid != 0) hash ^= Fxid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 varint and tag 16 is field 2 varint. Zero values are omitted.
      if (Buff != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Buff);
      }
      if (Fxid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Fxid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo: 1 tag byte plus the varint size for each non-zero field.
      if (Buff != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Buff);
      }
      if (Fxid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fxid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MTriggerBuffData other) {
      if (other == null) {
        return;
      }
      // A zero Buff or Fxid in the source leaves this instance's values unchanged.
      if (other.Buff != 0) {
        Buff = other.Buff;
      }
      if (other.Fxid != 0) {
        Fxid = other.Fxid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Unrecognized fields are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Buff = input.ReadInt32();
            break;
          }
          case 16: {
            Fxid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two bool flags and one int. Every field is written only when it is non-default.
  /// </summary>
  public sealed class MTriggerDungeonEndData : pb::IMessage<MTriggerDungeonEndData> {
    private static readonly pb::MessageParser<MTriggerDungeonEndData> _parser = new pb::MessageParser<MTriggerDungeonEndData>(() => new MTriggerDungeonEndData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MTriggerDungeonEndData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the scene reflection message list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int OneplayerFieldNumber = 1;
    private bool oneplayer_;

    public const int AllplayerFieldNumber = 2;
    private bool allplayer_;

    public const int FxidFieldNumber = 3;
    private int fxid_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerDungeonEndData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerDungeonEndData(MTriggerDungeonEndData other) : this() {
      // All three fields are value types, so this copy is a complete clone.
      oneplayer_ = other.oneplayer_;
      allplayer_ = other.allplayer_;
      fxid_ = other.fxid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerDungeonEndData Clone() {
      return new MTriggerDungeonEndData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Oneplayer {
      get { return oneplayer_; }
      set {
        oneplayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Allplayer {
      get { return allplayer_; }
      set {
        allplayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fxid {
      get { return fxid_; }
      set {
        fxid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MTriggerDungeonEndData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MTriggerDungeonEndData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Oneplayer != other.Oneplayer) return false;
      if (Allplayer != other.Allplayer) return false;
      if (Fxid != other.Fxid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only true flags enter the hash, consistent with WriteTo omitting false values.
      if (Oneplayer != false) hash ^= Oneplayer.GetHashCode();
      if (Allplayer != false) hash ^= Allplayer.GetHashCode();
      if (Fxid != 0) hash ^= Fxid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 (field 1) and tag 16 (field 2) carry the bools as varints, and tag 24 carries Fxid.
      if (Oneplayer != false) {
        output.WriteRawTag(8);
        output.WriteBool(Oneplayer);
      }
      if (Allplayer != false) {
        output.WriteRawTag(16);
        output.WriteBool(Allplayer);
      }
      if (Fxid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Fxid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Oneplayer != false) {
        // Each true flag costs one tag byte plus one value byte. With both flags true and Fxid 0,
        // the size is 4.
        size += 1 + 1;
      }
      if (Allplayer != false) {
        size += 1 + 1;
      }
      if (Fxid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fxid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MTriggerDungeonEndData other) {
      if (other == null) {
        return;
      }
      // A true flag in the source sets this flag, but a false source flag never clears a true one
      // here.
      if (other.Oneplayer != false) {
        Oneplayer = other.Oneplayer;
      }
      if (other.Allplayer != false) {
        Allplayer = other.Allplayer;
      }
      if (other.Fxid != 0) {
        Fxid = other.Fxid;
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
            // ReadBool treats any non-zero varint as true. A later occurrence of the tag overrides
            // an earlier one.
            Oneplayer = input.ReadBool();
            break;
          }
          case 16: {
            Allplayer = input.ReadBool();
            break;
          }
          case 24: {
            Fxid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
