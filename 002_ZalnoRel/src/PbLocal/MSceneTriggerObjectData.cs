/*
 * Holds one trigger-object record as a protobuf message with twenty-three fields: scalar settings,
 * optional sub-messages and three repeated lists. Values come in through the property setters, the
 * copy constructor, MergeFrom(other) or MergeFrom(CodedInputStream), and go out through WriteTo,
 * whose byte count CalculateSize predicts. WriteTo and CalculateSize must test the same fields
 * under the same conditions, because a length prefix taken from one has to match the bytes written
 * by the other. When writing, sizing, hashing and merging, a scalar at its default (0, false,
 * empty string, or Cube for ShapeType) and a null sub-message count as unset. Such fields are
 * skipped entirely.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  #region Messages
  public sealed class MSceneTriggerObjectData : pb::IMessage<MSceneTriggerObjectData> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance for MergeFrom to fill, so parsing always
    /// starts from the field defaults declared below.
    /// </summary>
    private static readonly pb::MessageParser<MSceneTriggerObjectData> _parser = new pb::MessageParser<MSceneTriggerObjectData>(() => new MSceneTriggerObjectData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneTriggerObjectData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken from the file descriptor held by PblCommonTriggerReflection,
      // chosen by its position in that file's message list. The index has to match that position.
      get { return global::PbLocal.PblCommonTriggerReflection.Descriptor.MessageTypes[5]; }
    }

    /// <summary>
    /// The explicit interface member forwards to the static property, so reflection through
    /// IMessage and through the type sees the same descriptor object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerObjectData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerObjectData(MSceneTriggerObjectData other) : this() {
      id_ = other.id_;
      ignoreInit_ = other.ignoreInit_;
      options_ = other.options_.Clone();
      // Sub-messages go through their property setters and scalars go straight to the backing
      // fields. Both paths store the same value because these setters do no checking.
      Position = other.position_ != null ? other.Position.Clone() : null;
      face_ = other.face_;
      Box = other.box_ != null ? other.Box.Clone() : null;
      Model = other.model_ != null ? other.Model.Clone() : null;
      Seat = other.seat_ != null ? other.Seat.Clone() : null;
      Click = other.click_ != null ? other.Click.Clone() : null;
      PhotoWall = other.photoWall_ != null ? other.PhotoWall.Clone() : null;
      AutoCamera = other.autoCamera_ != null ? other.AutoCamera.Clone() : null;
      reset_ = other.reset_;
      AirWall = other.airWall_ != null ? other.AirWall.Clone() : null;
      elfId_ = other.elfId_;
      initInvisible_ = other.initInvisible_;
      CheckInCamera = other.checkInCamera_ != null ? other.CheckInCamera.Clone() : null;
      shapeType_ = other.shapeType_;
      CheckSpecialEntityData = other.checkSpecialEntityData_ != null ? other.CheckSpecialEntityData.Clone() : null;
      skillCastKey_ = other.skillCastKey_;
      fxList_ = other.fxList_.Clone();
      checkTime_ = other.checkTime_;
      audioList_ = other.audioList_.Clone();
      StayData = other.stayData_ != null ? other.StayData.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneTriggerObjectData Clone() {
      // Delegates to the copy constructor, so a field copied there is cloned too. A field left out
      // of that constructor would keep its default in every clone.
      return new MSceneTriggerObjectData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "ignoreInit" field.</summary>
    public const int IgnoreInitFieldNumber = 2;
    private bool ignoreInit_;
    /// <summary>
    ///忽略第一次OnInit里的参数，让服务器先改数据，让客户端应用和表现层降级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IgnoreInit {
      get { return ignoreInit_; }
      set {
        ignoreInit_ = value;
      }
    }

    /// <summary>Field number for the "options" field.</summary>
    public const int OptionsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), so the enum list is written packed as
    /// one length-prefixed block of varints. The two lambdas convert each enum to and from its int
    /// value.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.SceneTriggerObjectOpType> _repeated_options_codec
        = pb::FieldCodec.ForEnum(26, x => (int) x, x => (global::PbLocal.SceneTriggerObjectOpType) x);
    /// <summary>
    /// Readonly and never null, so callers change the list through Options instead of replacing it.
    /// The copy constructor and both merges also work on this one instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.SceneTriggerObjectOpType> options_ = new pbc::RepeatedField<global::PbLocal.SceneTriggerObjectOpType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.SceneTriggerObjectOpType> Options {
      get { return options_; }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 4;
    /// <summary>
    /// Null means no position. It is then not written and is equal only to another absent position.
    /// </summary>
    private global::PbLocal.f3 position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.f3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "face" field.</summary>
    public const int FaceFieldNumber = 5;
    private float face_;
    /// <summary>
    /// 朝向
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    /// <summary>Field number for the "box" field.</summary>
    public const int BoxFieldNumber = 6;
    private global::PbLocal.MSceneTriggerObjectRangeData box_;
    /// <summary>
    /// 按到Cube的时候取
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerObjectRangeData Box {
      get { return box_; }
      set {
        box_ = value;
      }
    }

    /// <summary>Field number for the "model" field.</summary>
    public const int ModelFieldNumber = 7;
    private global::PbLocal.MSceneTriggerObjectModelData model_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerObjectModelData Model {
      get { return model_; }
      set {
        model_ = value;
      }
    }

    /// <summary>Field number for the "seat" field.</summary>
    public const int SeatFieldNumber = 8;
    private global::PbLocal.MSceneTriggerObjectSeatData seat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerObjectSeatData Seat {
      get { return seat_; }
      set {
        seat_ = value;
      }
    }

    /// <summary>Field number for the "click" field.</summary>
    public const int ClickFieldNumber = 9;
    private global::PbLocal.MSceneTriggerObjectClickData click_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerObjectClickData Click {
      get { return click_; }
      set {
        click_ = value;
      }
    }

    /// <summary>Field number for the "photo_wall" field.</summary>
    public const int PhotoWallFieldNumber = 10;
    private global::PbLocal.MSceneTriggerPhotoWallData photoWall_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerPhotoWallData PhotoWall {
      get { return photoWall_; }
      set {
        photoWall_ = value;
      }
    }

    /// <summary>Field number for the "auto_camera" field.</summary>
    public const int AutoCameraFieldNumber = 11;
    private global::PbLocal.MSceneTriggerObjectAutoCamera autoCamera_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerObjectAutoCamera AutoCamera {
      get { return autoCamera_; }
      set {
        autoCamera_ = value;
      }
    }

    /// <summary>Field number for the "reset" field.</summary>
    public const int ResetFieldNumber = 12;
    private bool reset_;
    /// <summary>
    /// 当场景变化时，是否执行OnReset
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Reset {
      get { return reset_; }
      set {
        reset_ = value;
      }
    }

    /// <summary>Field number for the "airWall" field.</summary>
    public const int AirWallFieldNumber = 13;
    private global::PbLocal.MSceneTriggerObjectAirWallData airWall_;
    /// <summary>
    /// 隐形墙，仅战斗地图使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerObjectAirWallData AirWall {
      get { return airWall_; }
      set {
        airWall_ = value;
      }
    }

    /// <summary>Field number for the "elfId" field.</summary>
    public const int ElfIdFieldNumber = 14;
    private int elfId_;
    /// <summary>
    /// 可以用来替换脚本的小精灵，仅用于场景关系组件使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ElfId {
      get { return elfId_; }
      set {
        elfId_ = value;
      }
    }

    /// <summary>Field number for the "initInvisible" field.</summary>
    public const int InitInvisibleFieldNumber = 15;
    private bool initInvisible_;
    /// <summary>
    /// 进不可见区域，仅触发区域组件使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InitInvisible {
      get { return initInvisible_; }
      set {
        initInvisible_ = value;
      }
    }

    /// <summary>Field number for the "checkInCamera" field.</summary>
    public const int CheckInCameraFieldNumber = 16;
    private global::PbLocal.MSceneTriggerObjectCheckInCameraData checkInCamera_;
    /// <summary>
    /// 检查在视野范围内，仅检测音效音乐播放器使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerObjectCheckInCameraData CheckInCamera {
      get { return checkInCamera_; }
      set {
        checkInCamera_ = value;
      }
    }

    /// <summary>Field number for the "shapeType" field.</summary>
    public const int ShapeTypeFieldNumber = 17;
    /// <summary>
    /// Starts as Cube, the value that WriteTo, CalculateSize, GetHashCode and MergeFrom(other)
    /// treat as unset. Because MergeFrom(other) skips Cube, a merge can never change a non-Cube
    /// shape back to Cube.
    /// </summary>
    private global::PbLocal.SceneTriggerObjectShapeType shapeType_ = global::PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeCube;
    /// <summary>
    /// 范围类型，默认为Cube
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.SceneTriggerObjectShapeType ShapeType {
      get { return shapeType_; }
      set {
        shapeType_ = value;
      }
    }

    /// <summary>Field number for the "checkSpecialEntityData" field.</summary>
    public const int CheckSpecialEntityDataFieldNumber = 18;
    private global::PbLocal.MSceneTriggerObjectCheckSpecialEntityData checkSpecialEntityData_;
    /// <summary>
    /// 检查特殊实体，仅检测音效音乐播放器使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerObjectCheckSpecialEntityData CheckSpecialEntityData {
      get { return checkSpecialEntityData_; }
      set {
        checkSpecialEntityData_ = value;
      }
    }

    /// <summary>Field number for the "skillCastKey" field.</summary>
    public const int SkillCastKeyFieldNumber = 19;
    /// <summary>
    /// Starts as empty, not null. The setter keeps it non-null, which the Length checks in hashing,
    /// sizing and writing depend on.
    /// </summary>
    private string skillCastKey_ = "";
    /// <summary>
    /// 触发技能的Key值，仅检测音效音乐播放器使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SkillCastKey {
      get { return skillCastKey_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so "no key" has to be stored as the
        // empty string.
        skillCastKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fxList" field.</summary>
    public const int FxListFieldNumber = 20;
    /// <summary>
    /// Tag 162 is field 20 with wire type 2 (20 &lt;&lt; 3 | 2). Each effect entry is written as
    /// its own length-prefixed message under that tag and parsed back with MSceneFxData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneFxData> _repeated_fxList_codec
        = pb::FieldCodec.ForMessage(162, global::PbLocal.MSceneFxData.Parser);
    private readonly pbc::RepeatedField<global::PbLocal.MSceneFxData> fxList_ = new pbc::RepeatedField<global::PbLocal.MSceneFxData>();
    /// <summary>
    /// 特效序列，仅检测音效音乐播放器使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneFxData> FxList {
      get { return fxList_; }
    }

    /// <summary>Field number for the "checkTime" field.</summary>
    public const int CheckTimeFieldNumber = 21;
    private float checkTime_;
    /// <summary>
    /// 检测间隔
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CheckTime {
      get { return checkTime_; }
      set {
        checkTime_ = value;
      }
    }

    /// <summary>Field number for the "audioList" field.</summary>
    public const int AudioListFieldNumber = 22;
    /// <summary>
    /// Tag 178 is field 22 with wire type 2. Each string carries its own tag, so an empty list
    /// writes nothing at all.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_audioList_codec
        = pb::FieldCodec.ForString(178);
    private readonly pbc::RepeatedField<string> audioList_ = new pbc::RepeatedField<string>();
    /// <summary>
    /// 音效序列
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> AudioList {
      get { return audioList_; }
    }

    /// <summary>Field number for the "stayData" field.</summary>
    public const int StayDataFieldNumber = 23;
    private global::PbLocal.MSceneTriggerObjectStayData stayData_;
    /// <summary>
    /// 停留事件，面板上TriggerObject组件有拓展
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.MSceneTriggerObjectStayData StayData {
      get { return stayData_; }
      set {
        stayData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the null check below then
      // reports as unequal.
      return Equals(other as MSceneTriggerObjectData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneTriggerObjectData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (IgnoreInit != other.IgnoreInit) return false;
      // RepeatedField equality checks the count, then the elements in order, so [A, B] differs
      // from [B, A].
      if(!options_.Equals(other.options_)) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (Face != other.Face) return false;
      if (!object.Equals(Box, other.Box)) return false;
      if (!object.Equals(Model, other.Model)) return false;
      if (!object.Equals(Seat, other.Seat)) return false;
      if (!object.Equals(Click, other.Click)) return false;
      if (!object.Equals(PhotoWall, other.PhotoWall)) return false;
      if (!object.Equals(AutoCamera, other.AutoCamera)) return false;
      if (Reset != other.Reset) return false;
      if (!object.Equals(AirWall, other.AirWall)) return false;
      if (ElfId != other.ElfId) return false;
      if (InitInvisible != other.InitInvisible) return false;
      if (!object.Equals(CheckInCamera, other.CheckInCamera)) return false;
      if (ShapeType != other.ShapeType) return false;
      if (!object.Equals(CheckSpecialEntityData, other.CheckSpecialEntityData)) return false;
      // C# string == is ordinal value comparison, not a reference check.
      if (SkillCastKey != other.SkillCastKey) return false;
      if(!fxList_.Equals(other.fxList_)) return false;
      if (CheckTime != other.CheckTime) return false;
      if(!audioList_.Equals(other.audioList_)) return false;
      if (!object.Equals(StayData, other.StayData)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is off its default. This uses the same
      // tests as WriteTo, so an explicitly set 0, false, empty string, null or Cube adds nothing.
      // The repeated lists are mixed in unconditionally. Values that Equals accepts always give
      // the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (IgnoreInit != false) hash ^= IgnoreInit.GetHashCode();
      hash ^= options_.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Face != 0F) hash ^= Face.GetHashCode();
      if (box_ != null) hash ^= Box.GetHashCode();
      if (model_ != null) hash ^= Model.GetHashCode();
      if (seat_ != null) hash ^= Seat.GetHashCode();
      if (click_ != null) hash ^= Click.GetHashCode();
      if (photoWall_ != null) hash ^= PhotoWall.GetHashCode();
      if (autoCamera_ != null) hash ^= AutoCamera.GetHashCode();
      if (Reset != false) hash ^= Reset.GetHashCode();
      if (airWall_ != null) hash ^= AirWall.GetHashCode();
      if (ElfId != 0) hash ^= ElfId.GetHashCode();
      if (InitInvisible != false) hash ^= InitInvisible.GetHashCode();
      if (checkInCamera_ != null) hash ^= CheckInCamera.GetHashCode();
      if (ShapeType != global::PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeCube) hash ^= ShapeType.GetHashCode();
      if (checkSpecialEntityData_ != null) hash ^= CheckSpecialEntityData.GetHashCode();
      if (SkillCastKey.Length != 0) hash ^= SkillCastKey.GetHashCode();
      hash ^= fxList_.GetHashCode();
      if (CheckTime != 0F) hash ^= CheckTime.GetHashCode();
      hash ^= audioList_.GetHashCode();
      if (stayData_ != null) hash ^= StayData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text from the library's diagnostic formatter, separate from the binary form
      // that WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (IgnoreInit != false) {
        output.WriteRawTag(16);
        output.WriteBool(IgnoreInit);
      }
      // Writes nothing for an empty list. Otherwise it writes one packed block under tag 26,
      // prefixed with the summed varint lengths.
      options_.WriteTo(output, _repeated_options_codec);
      if (position_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Position);
      }
      if (Face != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Face);
      }
      if (box_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Box);
      }
      if (model_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Model);
      }
      if (seat_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Seat);
      }
      if (click_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Click);
      }
      if (photoWall_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(PhotoWall);
      }
      if (autoCamera_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(AutoCamera);
      }
      if (Reset != false) {
        output.WriteRawTag(96);
        output.WriteBool(Reset);
      }
      if (airWall_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(AirWall);
      }
      if (ElfId != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(ElfId);
      }
      if (InitInvisible != false) {
        output.WriteRawTag(120);
        output.WriteBool(InitInvisible);
      }
      if (checkInCamera_ != null) {
        // Field numbers from 16 upward give tag values of 128 or more, which need two varint
        // bytes. For example, 16 << 3 | 2 = 130 is written as 130 (low seven bits 2 plus the
        // continuation bit), then 1 (130 >> 7).
        output.WriteRawTag(130, 1);
        output.WriteMessage(CheckInCamera);
      }
      if (ShapeType != global::PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeCube) {
        // 136 is 17 << 3 | 0. WriteEnum writes the enum's int value as a varint.
        output.WriteRawTag(136, 1);
        output.WriteEnum((int) ShapeType);
      }
      if (checkSpecialEntityData_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(CheckSpecialEntityData);
      }
      if (SkillCastKey.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(SkillCastKey);
      }
      fxList_.WriteTo(output, _repeated_fxList_codec);
      if (CheckTime != 0F) {
        // 173 is 21 << 3 | 5, a fixed 32-bit float. Like the tags above, it is encoded as the two
        // bytes 173 and 1.
        output.WriteRawTag(173, 1);
        output.WriteFloat(CheckTime);
      }
      audioList_.WriteTo(output, _repeated_audioList_codec);
      if (stayData_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(StayData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (IgnoreInit != false) {
        size += 1 + 1;
      }
      // Uses the same codec as WriteTo, so the packed block's length prefix is counted as well.
      size += options_.CalculateSize(_repeated_options_codec);
      if (position_ != null) {
        // ComputeMessageSize already includes the sub-message's own length prefix, so only the one
        // tag byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Face != 0F) {
        size += 1 + 4;
      }
      if (box_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Box);
      }
      if (model_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Model);
      }
      if (seat_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Seat);
      }
      if (click_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Click);
      }
      if (photoWall_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PhotoWall);
      }
      if (autoCamera_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AutoCamera);
      }
      if (Reset != false) {
        size += 1 + 1;
      }
      if (airWall_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AirWall);
      }
      if (ElfId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ElfId);
      }
      if (InitInvisible != false) {
        size += 1 + 1;
      }
      if (checkInCamera_ != null) {
        // Fields 16 and above have two-byte tags, so each of these terms adds 2 instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CheckInCamera);
      }
      if (ShapeType != global::PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeCube) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ShapeType);
      }
      if (checkSpecialEntityData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CheckSpecialEntityData);
      }
      if (SkillCastKey.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SkillCastKey);
      }
      size += fxList_.CalculateSize(_repeated_fxList_codec);
      if (CheckTime != 0F) {
        // A 2-byte tag plus the 4-byte fixed float.
        size += 2 + 4;
      }
      size += audioList_.CalculateSize(_repeated_audioList_codec);
      if (stayData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StayData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneTriggerObjectData other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.IgnoreInit != false) {
        IgnoreInit = other.IgnoreInit;
      }
      // Lists are appended, not replaced, so merging the same message twice duplicates every
      // entry.
      options_.Add(other.options_);
      if (other.position_ != null) {
        // A missing sub-message is created empty and then merged. Merging a present but empty
        // sub-message therefore still makes this one present, which changes WriteTo, Equals and
        // GetHashCode even though no inner field was set.
        if (position_ == null) {
          position_ = new global::PbLocal.f3();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.Face != 0F) {
        Face = other.Face;
      }
      if (other.box_ != null) {
        if (box_ == null) {
          box_ = new global::PbLocal.MSceneTriggerObjectRangeData();
        }
        Box.MergeFrom(other.Box);
      }
      if (other.model_ != null) {
        if (model_ == null) {
          model_ = new global::PbLocal.MSceneTriggerObjectModelData();
        }
        Model.MergeFrom(other.Model);
      }
      if (other.seat_ != null) {
        if (seat_ == null) {
          seat_ = new global::PbLocal.MSceneTriggerObjectSeatData();
        }
        Seat.MergeFrom(other.Seat);
      }
      if (other.click_ != null) {
        if (click_ == null) {
          click_ = new global::PbLocal.MSceneTriggerObjectClickData();
        }
        Click.MergeFrom(other.Click);
      }
      if (other.photoWall_ != null) {
        if (photoWall_ == null) {
          photoWall_ = new global::PbLocal.MSceneTriggerPhotoWallData();
        }
        PhotoWall.MergeFrom(other.PhotoWall);
      }
      if (other.autoCamera_ != null) {
        if (autoCamera_ == null) {
          autoCamera_ = new global::PbLocal.MSceneTriggerObjectAutoCamera();
        }
        AutoCamera.MergeFrom(other.AutoCamera);
      }
      if (other.Reset != false) {
        Reset = other.Reset;
      }
      if (other.airWall_ != null) {
        if (airWall_ == null) {
          airWall_ = new global::PbLocal.MSceneTriggerObjectAirWallData();
        }
        AirWall.MergeFrom(other.AirWall);
      }
      if (other.ElfId != 0) {
        ElfId = other.ElfId;
      }
      if (other.InitInvisible != false) {
        InitInvisible = other.InitInvisible;
      }
      if (other.checkInCamera_ != null) {
        if (checkInCamera_ == null) {
          checkInCamera_ = new global::PbLocal.MSceneTriggerObjectCheckInCameraData();
        }
        CheckInCamera.MergeFrom(other.CheckInCamera);
      }
      if (other.ShapeType != global::PbLocal.SceneTriggerObjectShapeType.StObjectShapeTypeCube) {
        ShapeType = other.ShapeType;
      }
      if (other.checkSpecialEntityData_ != null) {
        if (checkSpecialEntityData_ == null) {
          checkSpecialEntityData_ = new global::PbLocal.MSceneTriggerObjectCheckSpecialEntityData();
        }
        CheckSpecialEntityData.MergeFrom(other.CheckSpecialEntityData);
      }
      if (other.SkillCastKey.Length != 0) {
        SkillCastKey = other.SkillCastKey;
      }
      fxList_.Add(other.fxList_);
      if (other.CheckTime != 0F) {
        CheckTime = other.CheckTime;
      }
      audioList_.Add(other.audioList_);
      if (other.stayData_ != null) {
        if (stayData_ == null) {
          stayData_ = new global::PbLocal.MSceneTriggerObjectStayData();
        }
        StayData.MergeFrom(other.StayData);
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
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            IgnoreInit = input.ReadBool();
            break;
          }
          // Both encodings of field 3 are accepted: 26 is the packed form (wire type 2) and 24 is
          // a single unpacked varint (wire type 0). AddEntriesFrom handles either and appends to
          // the existing entries.
          case 26:
          case 24: {
            options_.AddEntriesFrom(input, _repeated_options_codec);
            break;
          }
          case 34: {
            // Reuses an existing Position, so a second occurrence of field 4 merges into it
            // instead of replacing it.
            if (position_ == null) {
              position_ = new global::PbLocal.f3();
            }
            input.ReadMessage(position_);
            break;
          }
          case 45: {
            Face = input.ReadFloat();
            break;
          }
          case 50: {
            if (box_ == null) {
              box_ = new global::PbLocal.MSceneTriggerObjectRangeData();
            }
            input.ReadMessage(box_);
            break;
          }
          case 58: {
            if (model_ == null) {
              model_ = new global::PbLocal.MSceneTriggerObjectModelData();
            }
            input.ReadMessage(model_);
            break;
          }
          case 66: {
            if (seat_ == null) {
              seat_ = new global::PbLocal.MSceneTriggerObjectSeatData();
            }
            input.ReadMessage(seat_);
            break;
          }
          case 74: {
            if (click_ == null) {
              click_ = new global::PbLocal.MSceneTriggerObjectClickData();
            }
            input.ReadMessage(click_);
            break;
          }
          case 82: {
            if (photoWall_ == null) {
              photoWall_ = new global::PbLocal.MSceneTriggerPhotoWallData();
            }
            input.ReadMessage(photoWall_);
            break;
          }
          case 90: {
            if (autoCamera_ == null) {
              autoCamera_ = new global::PbLocal.MSceneTriggerObjectAutoCamera();
            }
            input.ReadMessage(autoCamera_);
            break;
          }
          case 96: {
            Reset = input.ReadBool();
            break;
          }
          case 106: {
            if (airWall_ == null) {
              airWall_ = new global::PbLocal.MSceneTriggerObjectAirWallData();
            }
            input.ReadMessage(airWall_);
            break;
          }
          case 112: {
            ElfId = input.ReadInt32();
            break;
          }
          case 120: {
            InitInvisible = input.ReadBool();
            break;
          }
          // The switch compares the whole varint tag value, so 130 here matches the two-byte
          // sequence 130, 1 that WriteTo emits.
          case 130: {
            if (checkInCamera_ == null) {
              checkInCamera_ = new global::PbLocal.MSceneTriggerObjectCheckInCameraData();
            }
            input.ReadMessage(checkInCamera_);
            break;
          }
          case 136: {
            // The int read is cast straight into the field with no check against the enum's named
            // members. An unknown number survives as a bare enum value, and WriteTo writes it back
            // out unless it equals Cube.
            shapeType_ = (global::PbLocal.SceneTriggerObjectShapeType) input.ReadEnum();
            break;
          }
          case 146: {
            if (checkSpecialEntityData_ == null) {
              checkSpecialEntityData_ = new global::PbLocal.MSceneTriggerObjectCheckSpecialEntityData();
            }
            input.ReadMessage(checkSpecialEntityData_);
            break;
          }
          case 154: {
            // ReadString returns an empty string rather than null for a zero-length value, so the
            // setter's null check passes.
            SkillCastKey = input.ReadString();
            break;
          }
          case 162: {
            fxList_.AddEntriesFrom(input, _repeated_fxList_codec);
            break;
          }
          case 173: {
            CheckTime = input.ReadFloat();
            break;
          }
          case 178: {
            audioList_.AddEntriesFrom(input, _repeated_audioList_codec);
            break;
          }
          case 186: {
            if (stayData_ == null) {
              stayData_ = new global::PbLocal.MSceneTriggerObjectStayData();
            }
            input.ReadMessage(stayData_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
