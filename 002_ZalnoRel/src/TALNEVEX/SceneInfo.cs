/*
 * Defines two Protocol Buffers message classes for the Google.Protobuf runtime. PositionSyncInfo
 * is a flat record of coordinates, facing, camera values and a sync reason. GameRoleSerializeInfo
 * nests many optional sub-messages and repeated lists. Each class writes only fields that hold
 * non-default values, and CalculateSize predicts exactly the bytes WriteTo will emit. To read
 * data, the static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), which dispatches on wire tags. Clone and the copy constructor build
 * independent copies, and Descriptor links each class to its reflection entry, which ToString
 * relies on.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {
#region Messages
public sealed partial class PositionSyncInfo : pb::IMessage<PositionSyncInfo> {
  /// <summary>
  /// Shared parser: each parse starts from a fresh default instance made by the _parser factory and
  /// then fills it via MergeFrom, so absent fields keep their defaults.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PositionSyncInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 18 is this message's position in the reflection file descriptor's message list. It
    // must match that list, or reflection-based output such as ToString would describe the wrong
    // message type.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PositionSyncInfo() {
  }

  /// <summary>
  /// Every backing field is a value type or an enum, so copying them field by field gives a fully
  /// independent instance with nothing shared.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PositionSyncInfo(PositionSyncInfo other) : this() {
    x_ = other.x_;
    z_ = other.z_;
    uuid_ = other.uuid_;
    y_ = other.y_;
    reason_ = other.reason_;
    face_ = other.face_;
    needChangeCameraFace_ = other.needChangeCameraFace_;
    cameraFace_ = other.cameraFace_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PositionSyncInfo Clone() {
    return new PositionSyncInfo(this);
  }

  /// <summary>Field number for the "x" field.</summary>
  public const int XFieldNumber = 1;
  private float x_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float X {
    get { return x_; }
    set {
      x_ = value;
    }
  }

  /// <summary>Field number for the "z" field.</summary>
  public const int ZFieldNumber = 2;
  private float z_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float Z {
    get { return z_; }
    set {
      z_ = value;
    }
  }

  /// <summary>Field number for the "uuid" field.</summary>
  public const int UuidFieldNumber = 3;
  private ulong uuid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ulong Uuid {
    get { return uuid_; }
    set {
      uuid_ = value;
    }
  }

  /// <summary>Field number for the "y" field.</summary>
  public const int YFieldNumber = 4;
  private float y_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float Y {
    get { return y_; }
    set {
      y_ = value;
    }
  }

  /// <summary>Field number for the "reason" field.</summary>
  public const int ReasonFieldNumber = 5;
  /// <summary>
  /// Starts at KSyncPositionUnknow, which the code treats as the unset value. WriteTo,
  /// CalculateSize, GetHashCode and MergeFrom all skip a Reason equal to it.
  /// </summary>
  private global::TALNEVEX.PositionSyncReason reason_ = global::TALNEVEX.PositionSyncReason.KSyncPositionUnknow;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.PositionSyncReason Reason {
    get { return reason_; }
    set {
      reason_ = value;
    }
  }

  /// <summary>Field number for the "face" field.</summary>
  public const int FaceFieldNumber = 6;
  private float face_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float Face {
    get { return face_; }
    set {
      face_ = value;
    }
  }

  /// <summary>Field number for the "need_change_camera_face" field.</summary>
  public const int NeedChangeCameraFaceFieldNumber = 7;
  private bool needChangeCameraFace_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool NeedChangeCameraFace {
    get { return needChangeCameraFace_; }
    set {
      needChangeCameraFace_ = value;
    }
  }

  /// <summary>Field number for the "camera_face" field.</summary>
  public const int CameraFaceFieldNumber = 8;
  private float cameraFace_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public float CameraFace {
    get { return cameraFace_; }
    set {
      cameraFace_ = value;
    }
  }

  /// <summary>
  /// The "as" cast turns any argument that is not a PositionSyncInfo, including null, into null,
  /// which the typed overload reports as unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as PositionSyncInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PositionSyncInfo other) {
    // A null argument is unequal, and the same reference short-circuits to true before any field
    // is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison stops at the first differing field; all eight fields must match for the messages
    // to be equal.
    if (X != other.X) return false;
    if (Z != other.Z) return false;
    if (Uuid != other.Uuid) return false;
    if (Y != other.Y) return false;
    if (Reason != other.Reason) return false;
    if (Face != other.Face) return false;
    if (NeedChangeCameraFace != other.NeedChangeCameraFace) return false;
    if (CameraFace != other.CameraFace) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so unset fields add nothing and equal
    // messages hash alike. For example, a message whose only set field is Uuid = 5 hashes to 1 ^ 5
    // = 4, because a ulong's hash folds its high and low halves.
    int hash = 1;
    if (X != 0F) hash ^= X.GetHashCode();
    if (Z != 0F) hash ^= Z.GetHashCode();
    if (Uuid != 0UL) hash ^= Uuid.GetHashCode();
    if (Y != 0F) hash ^= Y.GetHashCode();
    if (Reason != global::TALNEVEX.PositionSyncReason.KSyncPositionUnknow) hash ^= Reason.GetHashCode();
    if (Face != 0F) hash ^= Face.GetHashCode();
    if (NeedChangeCameraFace != false) hash ^= NeedChangeCameraFace.GetHashCode();
    if (CameraFace != 0F) hash ^= CameraFace.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Each raw tag is (field number &lt;&lt; 3) | wire type, and here each fits in one byte. X is
  /// field 1 with fixed 32-bit wire type 5, giving 8 | 5 = 13; Uuid is field 3 with varint wire
  /// type 0, giving 24. Default values are skipped, and CalculateSize must use the same conditions.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (X != 0F) {
      output.WriteRawTag(13);
      output.WriteFloat(X);
    }
    if (Z != 0F) {
      output.WriteRawTag(21);
      output.WriteFloat(Z);
    }
    if (Uuid != 0UL) {
      output.WriteRawTag(24);
      output.WriteUInt64(Uuid);
    }
    if (Y != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(Y);
    }
    if (Reason != global::TALNEVEX.PositionSyncReason.KSyncPositionUnknow) {
      // Field 5 as a varint: 5 << 3 = 40. The enum is written as its underlying int.
      output.WriteRawTag(40);
      output.WriteEnum((int) Reason);
    }
    if (Face != 0F) {
      output.WriteRawTag(53);
      output.WriteFloat(Face);
    }
    if (NeedChangeCameraFace != false) {
      // Field 7 as a varint gives tag 56. Only true is ever written, because false is the default.
      output.WriteRawTag(56);
      output.WriteBool(NeedChangeCameraFace);
    }
    if (CameraFace != 0F) {
      // Field 8 with fixed 32-bit wire type: 64 | 5 = 69.
      output.WriteRawTag(69);
      output.WriteFloat(CameraFace);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Mirrors WriteTo condition for condition. Each float costs one tag byte plus four fixed
    // bytes, so a message with only X = 1.5 and Y = 2 measures 10 bytes. If the two methods
    // disagree, length prefixes written by an enclosing message will not match the bytes that
    // follow.
    int size = 0;
    if (X != 0F) {
      size += 1 + 4;
    }
    if (Z != 0F) {
      size += 1 + 4;
    }
    if (Uuid != 0UL) {
      // A uint64 varint takes 1 to 10 bytes at seven bits per byte. Uuid = 300 needs two bytes, so
      // this entry costs 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uuid);
    }
    if (Y != 0F) {
      size += 1 + 4;
    }
    if (Reason != global::TALNEVEX.PositionSyncReason.KSyncPositionUnknow) {
      // An enum is sized as an int32 varint, so values from 0 to 127 take one byte.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
    }
    if (Face != 0F) {
      size += 1 + 4;
    }
    if (NeedChangeCameraFace != false) {
      // One tag byte plus one byte for true.
      size += 1 + 1;
    }
    if (CameraFace != 0F) {
      size += 1 + 4;
    }
    return size;
  }

  /// <summary>
  /// Copies only fields that are non-default in other, so a merge can set values but can never
  /// reset one to zero, false or KSyncPositionUnknow. A null argument leaves this instance
  /// unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PositionSyncInfo other) {
    if (other == null) {
      return;
    }
    if (other.X != 0F) {
      X = other.X;
    }
    if (other.Z != 0F) {
      Z = other.Z;
    }
    if (other.Uuid != 0UL) {
      Uuid = other.Uuid;
    }
    if (other.Y != 0F) {
      Y = other.Y;
    }
    if (other.Reason != global::TALNEVEX.PositionSyncReason.KSyncPositionUnknow) {
      Reason = other.Reason;
    }
    if (other.Face != 0F) {
      Face = other.Face;
    }
    if (other.NeedChangeCameraFace != false) {
      NeedChangeCameraFace = other.NeedChangeCameraFace;
    }
    if (other.CameraFace != 0F) {
      CameraFace = other.CameraFace;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of the enclosing length limit when
    // this message is nested, which ends the loop. A field that appears twice is simply
    // overwritten, so the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unrecognised tag is skipped and its bytes are not kept, so re-serializing the
          // message drops it. This includes a known field number arriving with a different wire
          // type.
          input.SkipLastField();
          break;
        case 13: {
          X = input.ReadFloat();
          break;
        }
        case 21: {
          Z = input.ReadFloat();
          break;
        }
        case 24: {
          Uuid = input.ReadUInt64();
          break;
        }
        case 37: {
          Y = input.ReadFloat();
          break;
        }
        case 40: {
          // The raw int is cast without a range check, so numbers outside the declared enum
          // members are kept as numeric enum values.
          reason_ = (global::TALNEVEX.PositionSyncReason) input.ReadEnum();
          break;
        }
        case 53: {
          Face = input.ReadFloat();
          break;
        }
        case 56: {
          NeedChangeCameraFace = input.ReadBool();
          break;
        }
        case 69: {
          CameraFace = input.ReadFloat();
          break;
        }
      }
    }
  }

  /// <summary>
  /// The factory hands the parser a new empty instance for each parse.
  /// </summary>
  private static readonly pb::MessageParser<PositionSyncInfo> _parser = new pb::MessageParser<PositionSyncInfo>(() => new PositionSyncInfo());
}

public sealed partial class GameRoleSerializeInfo : pb::IMessage<GameRoleSerializeInfo> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GameRoleSerializeInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 19 locates this message in the same reflection descriptor list and must stay aligned
    // with it.
    get { return global::TALNEVEX.PbcGamelibReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GameRoleSerializeInfo() {
  }

  /// <summary>
  /// Repeated fields and sub-messages are cloned, so the copy does not hold other's own list or
  /// sub-message objects. A null sub-message stays null rather than becoming an empty instance,
  /// which preserves presence. battleVehicleId_ and arrowItemId_ copy by value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GameRoleSerializeInfo(GameRoleSerializeInfo other) : this() {
    attrList_ = other.attrList_.Clone();
    BuffList = other.buffList_ != null ? other.BuffList.Clone() : null;
    Vehicle = other.vehicle_ != null ? other.Vehicle.Clone() : null;
    CarryItem = other.carryItem_ != null ? other.CarryItem.Clone() : null;
    BodyChange = other.bodyChange_ != null ? other.BodyChange.Clone() : null;
    skillList_ = other.skillList_.Clone();
    skillListTransfigured_ = other.skillListTransfigured_.Clone();
    RoleY = other.roleY_ != null ? other.RoleY.Clone() : null;
    battleVehicleId_ = other.battleVehicleId_;
    MoveInfo = other.moveInfo_ != null ? other.MoveInfo.Clone() : null;
    BlessingInfo = other.blessingInfo_ != null ? other.BlessingInfo.Clone() : null;
    replaceInfo_ = other.replaceInfo_.Clone();
    qteList_ = other.qteList_.Clone();
    DanceInfo = other.danceInfo_ != null ? other.DanceInfo.Clone() : null;
    arrowItemId_ = other.arrowItemId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GameRoleSerializeInfo Clone() {
    return new GameRoleSerializeInfo(this);
  }

  /// <summary>Field number for the "attr_list" field.</summary>
  public const int AttrListFieldNumber = 1;
  /// <summary>
  /// Codec for field 1: 1 &lt;&lt; 3 | 2 = 10, the length-delimited wire type. Each element is
  /// written under its own tag with a length prefix.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.AttrInfo> _repeated_attrList_codec
      = pb::FieldCodec.ForMessage(10, global::TALNEVEX.AttrInfo.Parser);
  /// <summary>
  /// Readonly and created at construction, so AttrList is never null; callers change the contents,
  /// not the list reference.
  /// </summary>
  private readonly pbc::RepeatedField<global::TALNEVEX.AttrInfo> attrList_ = new pbc::RepeatedField<global::TALNEVEX.AttrInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.AttrInfo> AttrList {
    get { return attrList_; }
  }

  /// <summary>Field number for the "buff_list" field.</summary>
  public const int BuffListFieldNumber = 2;
  /// <summary>
  /// Null means absent. Presence alone decides whether field 2 is written, so a non-null but empty
  /// instance is still sent as a zero-length entry.
  /// </summary>
  private global::TALNEVEX.RORoleBuffList buffList_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.RORoleBuffList BuffList {
    get { return buffList_; }
    set {
      buffList_ = value;
    }
  }

  /// <summary>Field number for the "vehicle" field.</summary>
  public const int VehicleFieldNumber = 3;
  private global::TALNEVEX.VehicleSerializeInfo vehicle_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.VehicleSerializeInfo Vehicle {
    get { return vehicle_; }
    set {
      vehicle_ = value;
    }
  }

  /// <summary>Field number for the "carryItem" field.</summary>
  public const int CarryItemFieldNumber = 4;
  private global::TALNEVEX.CarryItem carryItem_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.CarryItem CarryItem {
    get { return carryItem_; }
    set {
      carryItem_ = value;
    }
  }

  /// <summary>Field number for the "bodyChange" field.</summary>
  public const int BodyChangeFieldNumber = 5;
  private global::TALNEVEX.BodyChangeInfo bodyChange_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.BodyChangeInfo BodyChange {
    get { return bodyChange_; }
    set {
      bodyChange_ = value;
    }
  }

  /// <summary>Field number for the "skillList" field.</summary>
  public const int SkillListFieldNumber = 6;
  /// <summary>
  /// Field 6, length-delimited: 6 &lt;&lt; 3 | 2 = 50.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SkillDataInfo> _repeated_skillList_codec
      = pb::FieldCodec.ForMessage(50, global::TALNEVEX.SkillDataInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.SkillDataInfo> skillList_ = new pbc::RepeatedField<global::TALNEVEX.SkillDataInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.SkillDataInfo> SkillList {
    get { return skillList_; }
  }

  /// <summary>Field number for the "skillListTransfigured" field.</summary>
  public const int SkillListTransfiguredFieldNumber = 7;
  /// <summary>
  /// Field 7 gives tag 58. This list shares SkillList's element type but is encoded and stored
  /// separately.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.SkillDataInfo> _repeated_skillListTransfigured_codec
      = pb::FieldCodec.ForMessage(58, global::TALNEVEX.SkillDataInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.SkillDataInfo> skillListTransfigured_ = new pbc::RepeatedField<global::TALNEVEX.SkillDataInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.SkillDataInfo> SkillListTransfigured {
    get { return skillListTransfigured_; }
  }

  /// <summary>Field number for the "role_y" field.</summary>
  public const int RoleYFieldNumber = 8;
  private global::TALNEVEX.GameRoleY roleY_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.GameRoleY RoleY {
    get { return roleY_; }
    set {
      roleY_ = value;
    }
  }

  /// <summary>Field number for the "battleVehicleId" field.</summary>
  public const int BattleVehicleIdFieldNumber = 9;
  /// <summary>
  /// Zero is the default and is never written. Negative values are encoded as sign-extended int32
  /// varints and take ten bytes.
  /// </summary>
  private int battleVehicleId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int BattleVehicleId {
    get { return battleVehicleId_; }
    set {
      battleVehicleId_ = value;
    }
  }

  /// <summary>Field number for the "moveInfo" field.</summary>
  public const int MoveInfoFieldNumber = 10;
  private global::TALNEVEX.MoveDataInfo moveInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.MoveDataInfo MoveInfo {
    get { return moveInfo_; }
    set {
      moveInfo_ = value;
    }
  }

  /// <summary>Field number for the "blessing_info" field.</summary>
  public const int BlessingInfoFieldNumber = 11;
  private global::TALNEVEX.BlessingInfo blessingInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.BlessingInfo BlessingInfo {
    get { return blessingInfo_; }
    set {
      blessingInfo_ = value;
    }
  }

  /// <summary>Field number for the "replaceInfo" field.</summary>
  public const int ReplaceInfoFieldNumber = 12;
  /// <summary>
  /// Field 12, length-delimited: 12 &lt;&lt; 3 | 2 = 98.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.ReplacerInfo> _repeated_replaceInfo_codec
      = pb::FieldCodec.ForMessage(98, global::TALNEVEX.ReplacerInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.ReplacerInfo> replaceInfo_ = new pbc::RepeatedField<global::TALNEVEX.ReplacerInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.ReplacerInfo> ReplaceInfo {
    get { return replaceInfo_; }
  }

  /// <summary>Field number for the "qteList" field.</summary>
  public const int QteListFieldNumber = 13;
  /// <summary>
  /// Field 13, length-delimited: 13 &lt;&lt; 3 | 2 = 106.
  /// </summary>
  private static readonly pb::FieldCodec<global::TALNEVEX.QteSkillSyncInfo> _repeated_qteList_codec
      = pb::FieldCodec.ForMessage(106, global::TALNEVEX.QteSkillSyncInfo.Parser);
  private readonly pbc::RepeatedField<global::TALNEVEX.QteSkillSyncInfo> qteList_ = new pbc::RepeatedField<global::TALNEVEX.QteSkillSyncInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::TALNEVEX.QteSkillSyncInfo> QteList {
    get { return qteList_; }
  }

  /// <summary>Field number for the "danceInfo" field.</summary>
  public const int DanceInfoFieldNumber = 14;
  private global::TALNEVEX.DanceGroupInfo danceInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::TALNEVEX.DanceGroupInfo DanceInfo {
    get { return danceInfo_; }
    set {
      danceInfo_ = value;
    }
  }

  /// <summary>Field number for the "arrowItemId" field.</summary>
  public const int ArrowItemIdFieldNumber = 15;
  private int arrowItemId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ArrowItemId {
    get { return arrowItemId_; }
    set {
      arrowItemId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GameRoleSerializeInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GameRoleSerializeInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField.Equals compares element by element in order, so the same items in a different
    // order are unequal. object.Equals treats two null sub-messages as equal, but a null and an
    // empty instance as unequal.
    if(!attrList_.Equals(other.attrList_)) return false;
    if (!object.Equals(BuffList, other.BuffList)) return false;
    if (!object.Equals(Vehicle, other.Vehicle)) return false;
    if (!object.Equals(CarryItem, other.CarryItem)) return false;
    if (!object.Equals(BodyChange, other.BodyChange)) return false;
    if(!skillList_.Equals(other.skillList_)) return false;
    if(!skillListTransfigured_.Equals(other.skillListTransfigured_)) return false;
    if (!object.Equals(RoleY, other.RoleY)) return false;
    if (BattleVehicleId != other.BattleVehicleId) return false;
    if (!object.Equals(MoveInfo, other.MoveInfo)) return false;
    if (!object.Equals(BlessingInfo, other.BlessingInfo)) return false;
    if(!replaceInfo_.Equals(other.replaceInfo_)) return false;
    if(!qteList_.Equals(other.qteList_)) return false;
    if (!object.Equals(DanceInfo, other.DanceInfo)) return false;
    if (ArrowItemId != other.ArrowItemId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Repeated fields always contribute to the hash, even when empty; sub-messages contribute only
    // when present, and scalars only when non-zero.
    int hash = 1;
    hash ^= attrList_.GetHashCode();
    if (buffList_ != null) hash ^= BuffList.GetHashCode();
    if (vehicle_ != null) hash ^= Vehicle.GetHashCode();
    if (carryItem_ != null) hash ^= CarryItem.GetHashCode();
    if (bodyChange_ != null) hash ^= BodyChange.GetHashCode();
    hash ^= skillList_.GetHashCode();
    hash ^= skillListTransfigured_.GetHashCode();
    if (roleY_ != null) hash ^= RoleY.GetHashCode();
    if (BattleVehicleId != 0) hash ^= BattleVehicleId.GetHashCode();
    if (moveInfo_ != null) hash ^= MoveInfo.GetHashCode();
    if (blessingInfo_ != null) hash ^= BlessingInfo.GetHashCode();
    hash ^= replaceInfo_.GetHashCode();
    hash ^= qteList_.GetHashCode();
    if (danceInfo_ != null) hash ^= DanceInfo.GetHashCode();
    if (ArrowItemId != 0) hash ^= ArrowItemId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are emitted in field-number order. Lists go through their codecs, which write nothing
    // for an empty list.
    attrList_.WriteTo(output, _repeated_attrList_codec);
    if (buffList_ != null) {
      // Field 2, length-delimited, gives 18. WriteMessage writes the nested message's length, then
      // its bytes.
      output.WriteRawTag(18);
      output.WriteMessage(BuffList);
    }
    if (vehicle_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Vehicle);
    }
    if (carryItem_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(CarryItem);
    }
    if (bodyChange_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(BodyChange);
    }
    skillList_.WriteTo(output, _repeated_skillList_codec);
    skillListTransfigured_.WriteTo(output, _repeated_skillListTransfigured_codec);
    if (roleY_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(RoleY);
    }
    if (BattleVehicleId != 0) {
      output.WriteRawTag(72);
      // Field 9 as a varint: 9 << 3 = 72.
      output.WriteInt32(BattleVehicleId);
    }
    if (moveInfo_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(MoveInfo);
    }
    if (blessingInfo_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(BlessingInfo);
    }
    replaceInfo_.WriteTo(output, _repeated_replaceInfo_codec);
    qteList_.WriteTo(output, _repeated_qteList_codec);
    if (danceInfo_ != null) {
      // Field 14, length-delimited: 14 << 3 | 2 = 114.
      output.WriteRawTag(114);
      output.WriteMessage(DanceInfo);
    }
    if (ArrowItemId != 0) {
      // Field 15 as a varint gives 120. Field 15 is the highest number whose tag still fits in a
      // single byte, which is why CalculateSize can count every tag here as 1.
      output.WriteRawTag(120);
      output.WriteInt32(ArrowItemId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Built the same way as WriteTo. A nested message costs its own size plus a varint length
    // prefix plus the tag; for example, a 200-byte BuffList needs a two-byte length, so 1 + 2 +
    // 200 = 203.
    int size = 0;
    // The codec adds one tag byte, a length prefix and the element size for each element.
    size += attrList_.CalculateSize(_repeated_attrList_codec);
    if (buffList_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuffList);
    }
    if (vehicle_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vehicle);
    }
    if (carryItem_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CarryItem);
    }
    if (bodyChange_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BodyChange);
    }
    size += skillList_.CalculateSize(_repeated_skillList_codec);
    size += skillListTransfigured_.CalculateSize(_repeated_skillListTransfigured_codec);
    if (roleY_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoleY);
    }
    if (BattleVehicleId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleVehicleId);
    }
    if (moveInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MoveInfo);
    }
    if (blessingInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BlessingInfo);
    }
    size += replaceInfo_.CalculateSize(_repeated_replaceInfo_codec);
    size += qteList_.CalculateSize(_repeated_qteList_codec);
    if (danceInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DanceInfo);
    }
    if (ArrowItemId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowItemId);
    }
    return size;
  }

  /// <summary>
  /// Lists are appended, not replaced: merging 2 skills with 3 yields 5. Present sub-messages merge
  /// recursively into this side's instance, and scalars copy only when non-zero. A null argument
  /// changes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GameRoleSerializeInfo other) {
    if (other == null) {
      return;
    }
    attrList_.Add(other.attrList_);
    if (other.buffList_ != null) {
      if (buffList_ == null) {
        // Creates an empty target first, so other's values are merged into this message's own
        // instance instead of storing other.buffList_ here.
        buffList_ = new global::TALNEVEX.RORoleBuffList();
      }
      BuffList.MergeFrom(other.BuffList);
    }
    if (other.vehicle_ != null) {
      if (vehicle_ == null) {
        vehicle_ = new global::TALNEVEX.VehicleSerializeInfo();
      }
      Vehicle.MergeFrom(other.Vehicle);
    }
    if (other.carryItem_ != null) {
      if (carryItem_ == null) {
        carryItem_ = new global::TALNEVEX.CarryItem();
      }
      CarryItem.MergeFrom(other.CarryItem);
    }
    if (other.bodyChange_ != null) {
      if (bodyChange_ == null) {
        bodyChange_ = new global::TALNEVEX.BodyChangeInfo();
      }
      BodyChange.MergeFrom(other.BodyChange);
    }
    skillList_.Add(other.skillList_);
    skillListTransfigured_.Add(other.skillListTransfigured_);
    if (other.roleY_ != null) {
      if (roleY_ == null) {
        roleY_ = new global::TALNEVEX.GameRoleY();
      }
      RoleY.MergeFrom(other.RoleY);
    }
    if (other.BattleVehicleId != 0) {
      BattleVehicleId = other.BattleVehicleId;
    }
    if (other.moveInfo_ != null) {
      if (moveInfo_ == null) {
        moveInfo_ = new global::TALNEVEX.MoveDataInfo();
      }
      MoveInfo.MergeFrom(other.MoveInfo);
    }
    if (other.blessingInfo_ != null) {
      if (blessingInfo_ == null) {
        blessingInfo_ = new global::TALNEVEX.BlessingInfo();
      }
      BlessingInfo.MergeFrom(other.BlessingInfo);
    }
    replaceInfo_.Add(other.replaceInfo_);
    qteList_.Add(other.qteList_);
    if (other.danceInfo_ != null) {
      if (danceInfo_ == null) {
        danceInfo_ = new global::TALNEVEX.DanceGroupInfo();
      }
      DanceInfo.MergeFrom(other.DanceInfo);
    }
    if (other.ArrowItemId != 0) {
      ArrowItemId = other.ArrowItemId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Same tag loop as PositionSyncInfo: tag 0 marks the end of input, and unrecognised tags are
    // skipped and discarded.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Appends the single element just tagged. Message elements are never packed, so each
          // arrives under its own tag 10, possibly interleaved with other fields.
          attrList_.AddEntriesFrom(input, _repeated_attrList_codec);
          break;
        }
        case 18: {
          // A second occurrence of field 2 merges into the existing instance instead of replacing
          // it, following protobuf's rule for embedded messages split across the input.
          if (buffList_ == null) {
            buffList_ = new global::TALNEVEX.RORoleBuffList();
          }
          // ReadMessage reads the length prefix and limits nested parsing to that many bytes
          // before returning to this loop.
          input.ReadMessage(buffList_);
          break;
        }
        case 26: {
          if (vehicle_ == null) {
            vehicle_ = new global::TALNEVEX.VehicleSerializeInfo();
          }
          input.ReadMessage(vehicle_);
          break;
        }
        case 34: {
          if (carryItem_ == null) {
            carryItem_ = new global::TALNEVEX.CarryItem();
          }
          input.ReadMessage(carryItem_);
          break;
        }
        case 42: {
          if (bodyChange_ == null) {
            bodyChange_ = new global::TALNEVEX.BodyChangeInfo();
          }
          input.ReadMessage(bodyChange_);
          break;
        }
        case 50: {
          skillList_.AddEntriesFrom(input, _repeated_skillList_codec);
          break;
        }
        case 58: {
          skillListTransfigured_.AddEntriesFrom(input, _repeated_skillListTransfigured_codec);
          break;
        }
        case 66: {
          if (roleY_ == null) {
            roleY_ = new global::TALNEVEX.GameRoleY();
          }
          input.ReadMessage(roleY_);
          break;
        }
        case 72: {
          // A later occurrence of field 9 overwrites the earlier value.
          BattleVehicleId = input.ReadInt32();
          break;
        }
        case 82: {
          if (moveInfo_ == null) {
            moveInfo_ = new global::TALNEVEX.MoveDataInfo();
          }
          input.ReadMessage(moveInfo_);
          break;
        }
        case 90: {
          if (blessingInfo_ == null) {
            blessingInfo_ = new global::TALNEVEX.BlessingInfo();
          }
          input.ReadMessage(blessingInfo_);
          break;
        }
        case 98: {
          replaceInfo_.AddEntriesFrom(input, _repeated_replaceInfo_codec);
          break;
        }
        case 106: {
          qteList_.AddEntriesFrom(input, _repeated_qteList_codec);
          break;
        }
        case 114: {
          if (danceInfo_ == null) {
            danceInfo_ = new global::TALNEVEX.DanceGroupInfo();
          }
          input.ReadMessage(danceInfo_);
          break;
        }
        case 120: {
          // Last field handled. A later occurrence overwrites the earlier value, as with field 9.
          ArrowItemId = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// The factory gives the parser a new empty instance for each parse, so results never share
  /// state.
  /// </summary>
  private static readonly pb::MessageParser<GameRoleSerializeInfo> _parser = new pb::MessageParser<GameRoleSerializeInfo>(() => new GameRoleSerializeInfo());
}

#endregion
}
#endregion Designer generated code
