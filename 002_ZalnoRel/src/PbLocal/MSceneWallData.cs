/*
 * Holds one scene wall entry as a protobuf message and converts it to and from the protobuf binary
 * wire format. The entry carries a wall type, id, position, facing, scale, a list of box entries
 * and many optional nested payloads and flags. WriteTo and CalculateSize walk the fields in
 * field-number order and skip every field that holds its default (zero, false, empty string, null
 * message, or the enum's named default value), so the two methods must stay in step.
 * MergeFrom(CodedInputStream) reads tags back and dispatches on them. MergeFrom(MSceneWallData),
 * Clone and the copy constructor combine or copy instances field by field, and Equals compares all
 * 32 fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PbLocal {

  public sealed class MSceneWallData : pb::IMessage<MSceneWallData>
  {
    /// <summary>
    /// Shared parser whose factory makes an empty message for each parse; Parser returns it, and
    /// library calls such as ParseFrom fill the new instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MSceneWallData> _parser = new pb::MessageParser<MSceneWallData>(() => new MSceneWallData());
    /// <summary>
    /// Codec for the repeated box list. 50 is the tag for field 6 with wire type 2 (6 &lt;&lt; 3 |
    /// 2 = 50), so each element is written and read as its own length-delimited record under that
    /// tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::PbLocal.MSceneBoxData> _repeated_moreBoxDatas_codec
        = pb::FieldCodec.ForMessage(50, global::PbLocal.MSceneBoxData.Parser);

    /// <summary>Field number for the "wallType" field.</summary>
    public const int WallTypeFieldNumber = 1;
    /// <summary>
    /// Starts at TransPosition, the value every check in the class treats as the default. A wall of
    /// that type writes no field 1, adds nothing to the hash, and does not overwrite the target in
    /// a merge.
    /// </summary>
    private global::PbLocal.SceneWallType wallType_ = global::PbLocal.SceneWallType.TransPosition;
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private int id_;
    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 3;
    /// <summary>
    /// Null means no position is set; WriteTo, CalculateSize, GetHashCode and MergeFrom test this
    /// field, not the property, for null before using it.
    /// </summary>
    private f3 pos_;
    /// <summary>Field number for the "face" field.</summary>
    public const int FaceFieldNumber = 4;
    /// <summary>
    /// A face of 0F counts as unset and is never written; any other value takes five bytes on the
    /// wire, one tag byte and four fixed value bytes.
    /// </summary>
    private float face_;
    /// <summary>Field number for the "scale" field.</summary>
    public const int ScaleFieldNumber = 5;
    private f3 scale_;
    /// <summary>Field number for the "moreBoxDatas" field.</summary>
    public const int MoreBoxDatasFieldNumber = 6;
    /// <summary>
    /// Readonly and created here, so the list is never null; only its contents change, through Add,
    /// AddEntriesFrom or callers using the property.
    /// </summary>
    private readonly pbc::RepeatedField<global::PbLocal.MSceneBoxData> moreBoxDatas_ = new pbc::RepeatedField<global::PbLocal.MSceneBoxData>();
    /// <summary>Field number for the "photoId" field.</summary>
    public const int PhotoIdFieldNumber = 7;
    private int photoId_;
    /// <summary>Field number for the "isTrs" field.</summary>
    public const int IsTrsFieldNumber = 8;
    private bool isTrs_;
    /// <summary>Field number for the "isDynamic" field.</summary>
    public const int IsDynamicFieldNumber = 9;
    private bool isDynamic_;
    /// <summary>Field number for the "sceneId" field.</summary>
    public const int SceneIdFieldNumber = 10;
    private int sceneId_;
    /// <summary>Field number for the "sceneTransPositionData" field.</summary>
    public const int SceneTransPositionDataFieldNumber = 11;
    private MSceneSceneTransPositionData sceneTransPositionData_;
    /// <summary>Field number for the "fogData" field.</summary>
    public const int FogDataFieldNumber = 12;
    private MSceneFogData fogData_;
    /// <summary>Field number for the "airWallFxId" field.</summary>
    public const int AirWallFxIdFieldNumber = 13;
    private int airWallFxId_;
    /// <summary>Field number for the "dungeonWallFxId" field.</summary>
    public const int DungeonWallFxIdFieldNumber = 14;
    private int dungeonWallFxId_;
    /// <summary>Field number for the "sceneObjData" field.</summary>
    public const int SceneObjDataFieldNumber = 15;
    private MSceneObjData sceneObjData_;
    /// <summary>Field number for the "powerStoneData" field.</summary>
    public const int PowerStoneDataFieldNumber = 16;
    private MSceneWallPowerStoneData powerStoneData_;
    /// <summary>Field number for the "summonStoneData" field.</summary>
    public const int SummonStoneDataFieldNumber = 17;
    private MSceneWallSummonStoneData summonStoneData_;
    /// <summary>Field number for the "fishpondData" field.</summary>
    public const int FishpondDataFieldNumber = 18;
    private MSceneFishpondData fishpondData_;
    /// <summary>Field number for the "animData" field.</summary>
    public const int AnimDataFieldNumber = 19;
    private MSceneAnimData animData_;
    /// <summary>Field number for the "sceneData" field.</summary>
    public const int SceneDataFieldNumber = 20;
    private MTriggerSceneData sceneData_;
    /// <summary>Field number for the "buff" field.</summary>
    public const int BuffFieldNumber = 21;
    private MTriggerBuffData buff_;
    /// <summary>Field number for the "dungeonEndData" field.</summary>
    public const int DungeonEndDataFieldNumber = 22;
    private MTriggerDungeonEndData dungeonEndData_;
    /// <summary>Field number for the "isSingleWall" field.</summary>
    public const int IsSingleWallFieldNumber = 23;
    private bool isSingleWall_;
    /// <summary>Field number for the "checkBuffData" field.</summary>
    public const int CheckBuffDataFieldNumber = 24;
    private MTriggerCheckBuffData checkBuffData_;
    /// <summary>Field number for the "isCrossAtk" field.</summary>
    public const int IsCrossAtkFieldNumber = 25;
    private bool isCrossAtk_;
    /// <summary>Field number for the "dungeonsResetData" field.</summary>
    public const int DungeonsResetDataFieldNumber = 26;
    private MTriggerDungeonsResetData dungeonsResetData_;
    /// <summary>Field number for the "reset" field.</summary>
    public const int ResetFieldNumber = 27;
    private bool reset_;
    /// <summary>Field number for the "resetEvent" field.</summary>
    public const int ResetEventFieldNumber = 28;
    /// <summary>
    /// Starts empty and the setter rejects null, so ResetEvent.Length can be read in GetHashCode,
    /// WriteTo, CalculateSize and MergeFrom without a null check.
    /// </summary>
    private string resetEvent_ = "";
    /// <summary>Field number for the "light" field.</summary>
    public const int LightFieldNumber = 29;
    private MSceneLightData light_;
    /// <summary>Field number for the "roundTransferData" field.</summary>
    public const int RoundTransferDataFieldNumber = 30;
    private MSceneRoundTransferData roundTransferData_;
    /// <summary>Field number for the "isWaveCreate" field.</summary>
    public const int IsWaveCreateFieldNumber = 31;
    private bool isWaveCreate_;
    /// <summary>Field number for the "shapeType" field.</summary>
    public const int ShapeTypeFieldNumber = 32;
    /// <summary>
    /// Cube is the default shape; only other shapes are written, as field 32 under the two-byte tag
    /// 128, 2.
    /// </summary>
    private SceneTriggerObjectShapeType shapeType_ = SceneTriggerObjectShapeType.StObjectShapeTypeCube;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSceneWallData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at index 2, the third message type, in the PblSceneReflection file
      // descriptor's message list.
      get { return global::PbLocal.PblSceneReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code working through IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWallData() {
    }

    /// <summary>
    /// Deep copy. Each nested message is cloned only when the source has one, so null stays null.
    /// Scalars and enums are copied directly, and the immutable string is shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWallData(MSceneWallData other) : this() {
      wallType_ = other.wallType_;
      id_ = other.id_;
      // Assigns a clone of the other message's f3 through the property, so later changes to either
      // message's position do not reach the other.
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      face_ = other.face_;
      Scale = other.scale_ != null ? other.Scale.Clone() : null;
      // The list is cloned rather than shared and replaces the empty list the field initializer
      // created.
      moreBoxDatas_ = other.moreBoxDatas_.Clone();
      photoId_ = other.photoId_;
      isTrs_ = other.isTrs_;
      isDynamic_ = other.isDynamic_;
      sceneId_ = other.sceneId_;
      SceneTransPositionData = other.sceneTransPositionData_ != null ? other.SceneTransPositionData.Clone() : null;
      FogData = other.fogData_ != null ? other.FogData.Clone() : null;
      airWallFxId_ = other.airWallFxId_;
      dungeonWallFxId_ = other.dungeonWallFxId_;
      SceneObjData = other.sceneObjData_ != null ? other.SceneObjData.Clone() : null;
      PowerStoneData = other.powerStoneData_ != null ? other.PowerStoneData.Clone() : null;
      SummonStoneData = other.summonStoneData_ != null ? other.SummonStoneData.Clone() : null;
      FishpondData = other.fishpondData_ != null ? other.FishpondData.Clone() : null;
      AnimData = other.animData_ != null ? other.AnimData.Clone() : null;
      SceneData = other.sceneData_ != null ? other.SceneData.Clone() : null;
      Buff = other.buff_ != null ? other.Buff.Clone() : null;
      DungeonEndData = other.dungeonEndData_ != null ? other.DungeonEndData.Clone() : null;
      isSingleWall_ = other.isSingleWall_;
      CheckBuffData = other.checkBuffData_ != null ? other.CheckBuffData.Clone() : null;
      isCrossAtk_ = other.isCrossAtk_;
      DungeonsResetData = other.dungeonsResetData_ != null ? other.DungeonsResetData.Clone() : null;
      reset_ = other.reset_;
      resetEvent_ = other.resetEvent_;
      Light = other.light_ != null ? other.Light.Clone() : null;
      RoundTransferData = other.roundTransferData_ != null ? other.RoundTransferData.Clone() : null;
      isWaveCreate_ = other.isWaveCreate_;
      shapeType_ = other.shapeType_;
    }

    /// <summary>
    /// Returns an independent copy by way of the copy constructor; changing nested messages or the
    /// box list of the copy leaves this instance untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWallData Clone() {
      return new MSceneWallData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PbLocal.SceneWallType WallType {
      get { return wallType_; }
      set {
        wallType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public f3 Pos {
      get { return pos_; }
      // Stores the given reference without copying it and accepts null, which clears the position
      // so it is no longer written, hashed or merged.
      set {
        pos_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Face {
      get { return face_; }
      set {
        face_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public f3 Scale {
      get { return scale_; }
      set {
        scale_ = value;
      }
    }
    /// <summary>盒子数据</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PbLocal.MSceneBoxData> MoreBoxDatas {
      // There is no setter; callers add, remove or clear boxes on the returned list itself, which
      // is this message's own storage.
      get { return moreBoxDatas_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PhotoId {
      get { return photoId_; }
      set {
        photoId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsTrs {
      get { return isTrs_; }
      set {
        isTrs_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDynamic {
      get { return isDynamic_; }
      set {
        isDynamic_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SceneId {
      get { return sceneId_; }
      set {
        sceneId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneSceneTransPositionData SceneTransPositionData {
      get { return sceneTransPositionData_; }
      // Like every nested-message setter here, this accepts null, which marks the payload as
      // absent; WriteTo then emits no field 11.
      set {
        sceneTransPositionData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneFogData FogData {
      get { return fogData_; }
      set {
        fogData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AirWallFxId {
      get { return airWallFxId_; }
      set {
        airWallFxId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DungeonWallFxId {
      get { return dungeonWallFxId_; }
      set {
        dungeonWallFxId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneObjData SceneObjData {
      get { return sceneObjData_; }
      set {
        sceneObjData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWallPowerStoneData PowerStoneData {
      get { return powerStoneData_; }
      set {
        powerStoneData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneWallSummonStoneData SummonStoneData {
      get { return summonStoneData_; }
      set {
        summonStoneData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneFishpondData FishpondData {
      get { return fishpondData_; }
      set {
        fishpondData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneAnimData AnimData {
      get { return animData_; }
      set {
        animData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerSceneData SceneData {
      get { return sceneData_; }
      set {
        sceneData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerBuffData Buff {
      get { return buff_; }
      set {
        buff_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerDungeonEndData DungeonEndData {
      get { return dungeonEndData_; }
      set {
        dungeonEndData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSingleWall {
      get { return isSingleWall_; }
      set {
        isSingleWall_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerCheckBuffData CheckBuffData {
      get { return checkBuffData_; }
      set {
        checkBuffData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCrossAtk {
      get { return isCrossAtk_; }
      set {
        isCrossAtk_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MTriggerDungeonsResetData DungeonsResetData {
      get { return dungeonsResetData_; }
      set {
        dungeonsResetData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Reset {
      get { return reset_; }
      set {
        reset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResetEvent {
      get { return resetEvent_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the field non-null;
        // assign "" to clear the event name.
        resetEvent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneLightData Light {
      get { return light_; }
      set {
        light_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSceneRoundTransferData RoundTransferData {
      get { return roundTransferData_; }
      set {
        roundTransferData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsWaveCreate {
      get { return isWaveCreate_; }
      set {
        isWaveCreate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SceneTriggerObjectShapeType ShapeType {
      get { return shapeType_; }
      set {
        shapeType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSceneWallData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSceneWallData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal to itself, so all the field checks are skipped.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WallType != other.WallType) return false;
      if (Id != other.Id) return false;
      // object.Equals is true when both sides are null and false when only one is; otherwise it
      // calls the f3's own Equals. An unset position therefore equals only another unset position.
      if (!object.Equals(Pos, other.Pos)) return false;
      // Floats compare with !=, so 0F and -0F count as equal here, just as WriteTo treats -0F as
      // the unwritten default.
      if (Face != other.Face) return false;
      if (!object.Equals(Scale, other.Scale)) return false;
      // RepeatedField equality compares the counts and then each element in order, so the same
      // boxes in a different order make two messages unequal.
      if(!moreBoxDatas_.Equals(other.moreBoxDatas_)) return false;
      if (PhotoId != other.PhotoId) return false;
      if (IsTrs != other.IsTrs) return false;
      if (IsDynamic != other.IsDynamic) return false;
      if (SceneId != other.SceneId) return false;
      if (!object.Equals(SceneTransPositionData, other.SceneTransPositionData)) return false;
      if (!object.Equals(FogData, other.FogData)) return false;
      if (AirWallFxId != other.AirWallFxId) return false;
      if (DungeonWallFxId != other.DungeonWallFxId) return false;
      if (!object.Equals(SceneObjData, other.SceneObjData)) return false;
      if (!object.Equals(PowerStoneData, other.PowerStoneData)) return false;
      if (!object.Equals(SummonStoneData, other.SummonStoneData)) return false;
      if (!object.Equals(FishpondData, other.FishpondData)) return false;
      if (!object.Equals(AnimData, other.AnimData)) return false;
      if (!object.Equals(SceneData, other.SceneData)) return false;
      if (!object.Equals(Buff, other.Buff)) return false;
      if (!object.Equals(DungeonEndData, other.DungeonEndData)) return false;
      if (IsSingleWall != other.IsSingleWall) return false;
      if (!object.Equals(CheckBuffData, other.CheckBuffData)) return false;
      if (IsCrossAtk != other.IsCrossAtk) return false;
      if (!object.Equals(DungeonsResetData, other.DungeonsResetData)) return false;
      if (Reset != other.Reset) return false;
      // String != compares contents ordinally, not references.
      if (ResetEvent != other.ResetEvent) return false;
      if (!object.Equals(Light, other.Light)) return false;
      if (!object.Equals(RoundTransferData, other.RoundTransferData)) return false;
      if (IsWaveCreate != other.IsWaveCreate) return false;
      if (ShapeType != other.ShapeType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default. Equal
      // messages get equal hashes, and default fields contribute nothing, matching how they are
      // left off the wire.
      int hash = 1;
      if (WallType != global::PbLocal.SceneWallType.TransPosition) hash ^= WallType.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (Face != 0F) hash ^= Face.GetHashCode();
      if (scale_ != null) hash ^= Scale.GetHashCode();
      // The list is always mixed in, even when it is empty.
      hash ^= moreBoxDatas_.GetHashCode();
      if (PhotoId != 0) hash ^= PhotoId.GetHashCode();
      if (IsTrs != false) hash ^= IsTrs.GetHashCode();
      if (IsDynamic != false) hash ^= IsDynamic.GetHashCode();
      if (SceneId != 0) hash ^= SceneId.GetHashCode();
      if (sceneTransPositionData_ != null) hash ^= SceneTransPositionData.GetHashCode();
      if (fogData_ != null) hash ^= FogData.GetHashCode();
      if (AirWallFxId != 0) hash ^= AirWallFxId.GetHashCode();
      if (DungeonWallFxId != 0) hash ^= DungeonWallFxId.GetHashCode();
      if (sceneObjData_ != null) hash ^= SceneObjData.GetHashCode();
      if (powerStoneData_ != null) hash ^= PowerStoneData.GetHashCode();
      if (summonStoneData_ != null) hash ^= SummonStoneData.GetHashCode();
      if (fishpondData_ != null) hash ^= FishpondData.GetHashCode();
      if (animData_ != null) hash ^= AnimData.GetHashCode();
      if (sceneData_ != null) hash ^= SceneData.GetHashCode();
      if (buff_ != null) hash ^= Buff.GetHashCode();
      if (dungeonEndData_ != null) hash ^= DungeonEndData.GetHashCode();
      if (IsSingleWall != false) hash ^= IsSingleWall.GetHashCode();
      if (checkBuffData_ != null) hash ^= CheckBuffData.GetHashCode();
      if (IsCrossAtk != false) hash ^= IsCrossAtk.GetHashCode();
      if (dungeonsResetData_ != null) hash ^= DungeonsResetData.GetHashCode();
      if (Reset != false) hash ^= Reset.GetHashCode();
      if (ResetEvent.Length != 0) hash ^= ResetEvent.GetHashCode();
      if (light_ != null) hash ^= Light.GetHashCode();
      if (roundTransferData_ != null) hash ^= RoundTransferData.GetHashCode();
      if (IsWaveCreate != false) hash ^= IsWaveCreate.GetHashCode();
      if (ShapeType != SceneTriggerObjectShapeType.StObjectShapeTypeCube) hash ^= ShapeType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the message as JSON text through the library's diagnostic formatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order, each as a fixed tag followed by its
    /// value, and skips defaults. CalculateSize must count exactly the same bytes, so a new field
    /// needs matching branches there and in both MergeFrom overloads.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WallType != global::PbLocal.SceneWallType.TransPosition) {
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) WallType);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (pos_ != null) {
        // 26 = 3 << 3 | 2, a length-delimited field; WriteMessage puts the nested message's byte
        // size before its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Pos);
      }
      if (Face != 0F) {
        // 37 = 4 << 3 | 5, where wire type 5 is a fixed 32-bit value, used here for the float.
        output.WriteRawTag(37);
        output.WriteFloat(Face);
      }
      if (scale_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Scale);
      }
      // Writes one tag-50 record per box in list order; an empty list writes nothing.
      moreBoxDatas_.WriteTo(output, _repeated_moreBoxDatas_codec);
      if (PhotoId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(PhotoId);
      }
      if (IsTrs != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsTrs);
      }
      if (IsDynamic != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsDynamic);
      }
      if (SceneId != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(SceneId);
      }
      if (sceneTransPositionData_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(SceneTransPositionData);
      }
      if (fogData_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(FogData);
      }
      if (AirWallFxId != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(AirWallFxId);
      }
      if (DungeonWallFxId != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(DungeonWallFxId);
      }
      if (sceneObjData_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(SceneObjData);
      }
      if (powerStoneData_ != null) {
        // Field 16 gives the tag 16 << 3 | 2 = 130, which no longer fits in one varint byte. It is
        // written as the two bytes 130, 1 (0x82 0x01), and fields 16 to 32 all use two-byte tags.
        output.WriteRawTag(130, 1);
        output.WriteMessage(PowerStoneData);
      }
      if (summonStoneData_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(SummonStoneData);
      }
      if (fishpondData_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(FishpondData);
      }
      if (animData_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(AnimData);
      }
      if (sceneData_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(SceneData);
      }
      if (buff_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(Buff);
      }
      if (dungeonEndData_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(DungeonEndData);
      }
      if (IsSingleWall != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(IsSingleWall);
      }
      if (checkBuffData_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(CheckBuffData);
      }
      if (IsCrossAtk != false) {
        output.WriteRawTag(200, 1);
        output.WriteBool(IsCrossAtk);
      }
      if (dungeonsResetData_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(DungeonsResetData);
      }
      if (Reset != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(Reset);
      }
      if (ResetEvent.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(ResetEvent);
      }
      if (light_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(Light);
      }
      if (roundTransferData_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(RoundTransferData);
      }
      if (IsWaveCreate != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(IsWaveCreate);
      }
      if (ShapeType != SceneTriggerObjectShapeType.StObjectShapeTypeCube) {
        // Field 32 as a varint gives the tag 32 << 3 = 256, encoded as 128, 2: first the low seven
        // bits, which are zero, with the continuation bit set (128), then 256 >> 7 = 2.
        output.WriteRawTag(128, 2);
        output.WriteEnum((int) ShapeType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WallType != global::PbLocal.SceneWallType.TransPosition) {
        // One tag byte plus the enum's varint size; for example, a wall type numbered 3 costs 1 +
        // 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WallType);
      }
      if (Id != 0) {
        // An Id of 300 needs a two-byte varint, so this adds 1 + 2 = 3. A negative Id is
        // sign-extended to a ten-byte varint, which adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (pos_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested message's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (Face != 0F) {
        // A fixed32 float always takes one tag byte and four value bytes.
        size += 1 + 4;
      }
      if (scale_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scale);
      }
      // For each box this counts one tag byte plus the box's length-prefixed size; an empty list
      // adds 0.
      size += moreBoxDatas_.CalculateSize(_repeated_moreBoxDatas_codec);
      if (PhotoId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PhotoId);
      }
      if (IsTrs != false) {
        // A bool is a one-byte varint, 0 or 1, after its one-byte tag.
        size += 1 + 1;
      }
      if (IsDynamic != false) {
        size += 1 + 1;
      }
      if (SceneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SceneId);
      }
      if (sceneTransPositionData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SceneTransPositionData);
      }
      if (fogData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FogData);
      }
      if (AirWallFxId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AirWallFxId);
      }
      if (DungeonWallFxId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DungeonWallFxId);
      }
      if (sceneObjData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SceneObjData);
      }
      if (powerStoneData_ != null) {
        // Fields numbered 16 and above need two tag bytes, matching the 130, 1 style tags in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PowerStoneData);
      }
      if (summonStoneData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SummonStoneData);
      }
      if (fishpondData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(FishpondData);
      }
      if (animData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AnimData);
      }
      if (sceneData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SceneData);
      }
      if (buff_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Buff);
      }
      if (dungeonEndData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DungeonEndData);
      }
      if (IsSingleWall != false) {
        size += 2 + 1;
      }
      if (checkBuffData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CheckBuffData);
      }
      if (IsCrossAtk != false) {
        size += 2 + 1;
      }
      if (dungeonsResetData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DungeonsResetData);
      }
      if (Reset != false) {
        size += 2 + 1;
      }
      if (ResetEvent.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its length prefix, not the character
        // count. For example, "ab" gives 1 + 2 = 3, so with the two tag bytes the field takes 5.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ResetEvent);
      }
      if (light_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Light);
      }
      if (roundTransferData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoundTransferData);
      }
      if (IsWaveCreate != false) {
        size += 2 + 1;
      }
      if (ShapeType != SceneTriggerObjectShapeType.StObjectShapeTypeCube) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ShapeType);
      }
      return size;
    }

    /// <summary>
    /// Folds another message into this one. Non-default scalars and enums overwrite, nested
    /// messages merge recursively, and boxes are appended. A default value in other never clears a
    /// value here, so a merge cannot reset a field to zero, false, empty or the default enum.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSceneWallData other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only a non-default wall type is copied, so merging a message whose type is TransPosition
      // keeps whatever type this one already has.
      if (other.WallType != global::PbLocal.SceneWallType.TransPosition) {
        WallType = other.WallType;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.pos_ != null) {
        // Creates an empty position first when this message has none, so other's position is
        // merged into an instance this message owns instead of being assigned.
        if (pos_ == null) {
          Pos = new f3();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.Face != 0F) {
        Face = other.Face;
      }
      if (other.scale_ != null) {
        if (scale_ == null) {
          Scale = new f3();
        }
        Scale.MergeFrom(other.Scale);
      }
      // Appends other's boxes after the existing ones without removing duplicates, so merging the
      // same source twice adds its boxes twice.
      moreBoxDatas_.Add(other.moreBoxDatas_);
      if (other.PhotoId != 0) {
        PhotoId = other.PhotoId;
      }
      if (other.IsTrs != false) {
        IsTrs = other.IsTrs;
      }
      if (other.IsDynamic != false) {
        IsDynamic = other.IsDynamic;
      }
      if (other.SceneId != 0) {
        SceneId = other.SceneId;
      }
      if (other.sceneTransPositionData_ != null) {
        if (sceneTransPositionData_ == null) {
          SceneTransPositionData = new MSceneSceneTransPositionData();
        }
        SceneTransPositionData.MergeFrom(other.SceneTransPositionData);
      }
      if (other.fogData_ != null) {
        if (fogData_ == null) {
          FogData = new MSceneFogData();
        }
        FogData.MergeFrom(other.FogData);
      }
      if (other.AirWallFxId != 0) {
        AirWallFxId = other.AirWallFxId;
      }
      if (other.DungeonWallFxId != 0) {
        DungeonWallFxId = other.DungeonWallFxId;
      }
      if (other.sceneObjData_ != null) {
        if (sceneObjData_ == null) {
          SceneObjData = new MSceneObjData();
        }
        SceneObjData.MergeFrom(other.SceneObjData);
      }
      if (other.powerStoneData_ != null) {
        if (powerStoneData_ == null) {
          PowerStoneData = new MSceneWallPowerStoneData();
        }
        PowerStoneData.MergeFrom(other.PowerStoneData);
      }
      if (other.summonStoneData_ != null) {
        if (summonStoneData_ == null) {
          SummonStoneData = new MSceneWallSummonStoneData();
        }
        SummonStoneData.MergeFrom(other.SummonStoneData);
      }
      if (other.fishpondData_ != null) {
        if (fishpondData_ == null) {
          FishpondData = new MSceneFishpondData();
        }
        FishpondData.MergeFrom(other.FishpondData);
      }
      if (other.animData_ != null) {
        if (animData_ == null) {
          AnimData = new MSceneAnimData();
        }
        AnimData.MergeFrom(other.AnimData);
      }
      if (other.sceneData_ != null) {
        if (sceneData_ == null) {
          SceneData = new MTriggerSceneData();
        }
        SceneData.MergeFrom(other.SceneData);
      }
      if (other.buff_ != null) {
        if (buff_ == null) {
          Buff = new MTriggerBuffData();
        }
        Buff.MergeFrom(other.Buff);
      }
      if (other.dungeonEndData_ != null) {
        if (dungeonEndData_ == null) {
          DungeonEndData = new MTriggerDungeonEndData();
        }
        DungeonEndData.MergeFrom(other.DungeonEndData);
      }
      if (other.IsSingleWall != false) {
        IsSingleWall = other.IsSingleWall;
      }
      if (other.checkBuffData_ != null) {
        if (checkBuffData_ == null) {
          CheckBuffData = new MTriggerCheckBuffData();
        }
        CheckBuffData.MergeFrom(other.CheckBuffData);
      }
      if (other.IsCrossAtk != false) {
        IsCrossAtk = other.IsCrossAtk;
      }
      if (other.dungeonsResetData_ != null) {
        if (dungeonsResetData_ == null) {
          DungeonsResetData = new MTriggerDungeonsResetData();
        }
        DungeonsResetData.MergeFrom(other.DungeonsResetData);
      }
      if (other.Reset != false) {
        Reset = other.Reset;
      }
      if (other.ResetEvent.Length != 0) {
        // An empty event name in the source keeps the current name, so a merge cannot clear it.
        ResetEvent = other.ResetEvent;
      }
      if (other.light_ != null) {
        if (light_ == null) {
          Light = new MSceneLightData();
        }
        Light.MergeFrom(other.Light);
      }
      if (other.roundTransferData_ != null) {
        if (roundTransferData_ == null) {
          RoundTransferData = new MSceneRoundTransferData();
        }
        RoundTransferData.MergeFrom(other.RoundTransferData);
      }
      if (other.IsWaveCreate != false) {
        IsWaveCreate = other.IsWaveCreate;
      }
      // A source with the cube shape leaves any other shape already set here unchanged.
      if (other.ShapeType != SceneTriggerObjectShapeType.StObjectShapeTypeCube) {
        ShapeType = other.ShapeType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags are skipped whole so that later fields still parse; their contents
            // are not stored in this message.
            input.SkipLastField();
            break;
          case 8: {
            // The cast keeps whatever number is read, so a value with no named SceneWallType
            // member is held as it is rather than rejected.
            WallType = (global::PbLocal.SceneWallType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 26: {
            // Reusing an existing position means a second tag-26 record merges into the first
            // instead of replacing it.
            if (pos_ == null) {
              Pos = new f3();
            }
            input.ReadMessage(Pos);
            break;
          }
          case 37: {
            // Reads four little-endian bytes; the tag 37 already fixed the wire type as 32-bit.
            Face = input.ReadFloat();
            break;
          }
          case 42: {
            if (scale_ == null) {
              Scale = new f3();
            }
            input.ReadMessage(Scale);
            break;
          }
          case 50: {
            // Each tag-50 record adds one box, which the codec's parser reads from its
            // length-delimited bytes.
            moreBoxDatas_.AddEntriesFrom(input, _repeated_moreBoxDatas_codec);
            break;
          }
          case 56: {
            PhotoId = input.ReadInt32();
            break;
          }
          case 64: {
            IsTrs = input.ReadBool();
            break;
          }
          case 72: {
            IsDynamic = input.ReadBool();
            break;
          }
          case 80: {
            SceneId = input.ReadInt32();
            break;
          }
          case 90: {
            if (sceneTransPositionData_ == null) {
              SceneTransPositionData = new MSceneSceneTransPositionData();
            }
            input.ReadMessage(SceneTransPositionData);
            break;
          }
          case 98: {
            if (fogData_ == null) {
              FogData = new MSceneFogData();
            }
            input.ReadMessage(FogData);
            break;
          }
          case 104: {
            AirWallFxId = input.ReadInt32();
            break;
          }
          case 112: {
            DungeonWallFxId = input.ReadInt32();
            break;
          }
          case 122: {
            if (sceneObjData_ == null) {
              SceneObjData = new MSceneObjData();
            }
            input.ReadMessage(SceneObjData);
            break;
          }
          // ReadTag returns the decoded varint, so the bytes 130, 1 written by WriteTo come back
          // as (130 & 0x7F) + (1 << 7) = 2 + 128 = 130, the tag for field 16.
          case 130: {
            if (powerStoneData_ == null) {
              PowerStoneData = new MSceneWallPowerStoneData();
            }
            input.ReadMessage(PowerStoneData);
            break;
          }
          case 138: {
            if (summonStoneData_ == null) {
              SummonStoneData = new MSceneWallSummonStoneData();
            }
            input.ReadMessage(SummonStoneData);
            break;
          }
          case 146: {
            if (fishpondData_ == null) {
              FishpondData = new MSceneFishpondData();
            }
            input.ReadMessage(FishpondData);
            break;
          }
          case 154: {
            if (animData_ == null) {
              AnimData = new MSceneAnimData();
            }
            input.ReadMessage(AnimData);
            break;
          }
          case 162: {
            if (sceneData_ == null) {
              SceneData = new MTriggerSceneData();
            }
            input.ReadMessage(SceneData);
            break;
          }
          case 170: {
            if (buff_ == null) {
              Buff = new MTriggerBuffData();
            }
            input.ReadMessage(Buff);
            break;
          }
          case 178: {
            if (dungeonEndData_ == null) {
              DungeonEndData = new MTriggerDungeonEndData();
            }
            input.ReadMessage(DungeonEndData);
            break;
          }
          case 184: {
            // Field 23 as a varint: 23 << 3 = 184, sent as the bytes 184, 1 and decoded back to
            // 184.
            IsSingleWall = input.ReadBool();
            break;
          }
          case 194: {
            if (checkBuffData_ == null) {
              CheckBuffData = new MTriggerCheckBuffData();
            }
            input.ReadMessage(CheckBuffData);
            break;
          }
          case 200: {
            IsCrossAtk = input.ReadBool();
            break;
          }
          case 210: {
            if (dungeonsResetData_ == null) {
              DungeonsResetData = new MTriggerDungeonsResetData();
            }
            input.ReadMessage(DungeonsResetData);
            break;
          }
          case 216: {
            Reset = input.ReadBool();
            break;
          }
          case 226: {
            // ReadString decodes UTF-8 and is assigned through the setter, which keeps the
            // non-null rule.
            ResetEvent = input.ReadString();
            break;
          }
          case 234: {
            if (light_ == null) {
              Light = new MSceneLightData();
            }
            input.ReadMessage(Light);
            break;
          }
          case 242: {
            if (roundTransferData_ == null) {
              RoundTransferData = new MSceneRoundTransferData();
            }
            input.ReadMessage(RoundTransferData);
            break;
          }
          case 248: {
            IsWaveCreate = input.ReadBool();
            break;
          }
          case 256: {
            // 256 is field 32's decoded tag, rebuilt from the bytes 128, 2 as 0 + (2 << 7).
            ShapeType = (SceneTriggerObjectShapeType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}
